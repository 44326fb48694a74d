namespace fx
{
    public static class utilGlobal
    {
        /// <summary>
        /// FIBEX file that the main window loads on start; empty opens the window empty.
        /// </summary>
        public static string StartupFibexFilePath = "";
    }
}
