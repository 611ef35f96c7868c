/*
 * Holds three process-wide strings, each null until some code assigns it.
 */
namespace Avatar
{
    /// <summary>
    /// 课程的当前值(tb_Course)
    /// </summary>
    public static class Course
    {
        public static string Major;
        public static string Teacher;
        public static string Classtime;
    }
}
