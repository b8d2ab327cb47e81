namespace DevelopmentDesktop
{
    /// <summary>
    /// The control characters that end a command to the board (CR LF).
    /// </summary>
    public static class ASCIIControlCharacters
    {
        public const string CarriageReturn = "\r";
        public const string LineFeed = "\n";
    }
}
