namespace WindowsApplication1
{
    /// <summary>
    /// The trace levels; each value is the position of its entry in the level lists, from
    /// "0 -- Disabled" to "6 -- Debug".
    /// </summary>
    public enum LoggingLevel
    {
        NONE = 0,
        ERROR = 1,
        WARN = 2,
        INFO = 3,
        EXT = 4,
        INTERNAL = 5,
        DEBUG = 6
    }
}
