/*
 * Holds three process-wide boolean flags, each false until some code sets it.
 */
namespace Avatar
{
    /// <summary>
    /// 窗体之间传递的状态
    /// </summary>
    public static class ALLHelper
    {
        public static bool IsSaveSuccess;
        public static bool IsPreview;
        public static bool IsEdit;
    }
}
