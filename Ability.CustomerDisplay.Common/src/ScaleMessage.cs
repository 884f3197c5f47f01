namespace Ability.CustomerDisplay.Common
{
    /// <summary>
    /// Scale Type Message class
    /// </summary>
    public class ScaleMessage
    {
        /// <summary>
        /// Scale weight
        /// </summary>        
        public decimal Weight { get; set; }
    }
}
