/*
 * Result codes from native calls: Success is 0, and most failure codes are negative.
 */
namespace App.FileSystem
{
    public enum NativeErrorCode
    {
        Success = 0,
        PartialSuccess = 0x01,
        InvalidArgument = -2147024809,
        OutOfMemory = -2147024882,
        Failure = -2147467259,
        NoInterface = -2147467262,
        DiskFull = -2147023728,
        ElementNotFound = -2147319765,
        ResourceUnavailable = -2147221019,
        /// <summary>
        /// Cancelled is positive, so a negative check would not catch it.
        /// </summary>
        Cancelled = 1223,
        Unsupported = -2147023673,
        InvalidState = -2147024726,
        Timeout = -2147287035,
    }
}
