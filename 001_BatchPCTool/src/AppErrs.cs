namespace Batch_PC_Tool
{
    /// <summary>
    /// Result codes of the terminal transfers (Form1.TerminalRead.cs); FtpTransfer returns 0 on success.
    /// </summary>
    public static class AppErrs
    {
        public const int NO_ERR = 0;
    }
}
