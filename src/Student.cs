/*
 * Four shared static string fields, settable from anywhere, each null until assigned.
 */
namespace Avatar
{
    /// <summary>
    /// 学生的当前值(tb_Student)
    /// </summary>
    public static class Student
    {
        public static string Grade;
        public static string StudentName;
        public static string StudentPhone;
        public static string StudentAddress;
    }
}
