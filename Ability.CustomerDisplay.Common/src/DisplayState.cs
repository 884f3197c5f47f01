namespace Ability.CustomerDisplay.Common
{
    /// <summary>
    /// Screen shown by the display; clients receive the lower-case name.
    /// </summary>
    public enum DisplayState
    {
        Idle,
        Reload,
        Receipt,
        Signature,
        Finalized,
        Finalized2
    }
}
