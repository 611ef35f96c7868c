/*
 * Holds two process-wide strings, both null until some code assigns them.
 */
namespace Avatar
{
    /// <summary>
    /// 当前登录的用户
    /// </summary>
    public static class CurrentUser
    {
        public static string Username;
        public static string Power;
    }
}
