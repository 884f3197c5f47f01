namespace Ability.CustomerDisplay.Common
{
    /// <summary>
    /// ScaleConfig Type message class
    /// </summary>
    public class ScaleConfigMessage
    {
        /// <summary>
        /// Capacity
        /// </summary>        
        public decimal Max { get; set; }

        /// <summary>
        /// Division
        /// </summary>
        public decimal Division { get; set; }

        /// <summary>
        /// Country of Code
        /// </summary>
        public string COC { get; set; }
    }
}
