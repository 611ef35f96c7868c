using System;

namespace Avatar
{
    public static class GuidHelper
    {
        /// <summary>
        /// 新的 GUID；quoted 为 true 时带单引号，调用处直接写入 SQL
        /// </summary>
        public static string NewGuid(bool quoted)
        {
            string id = Guid.NewGuid().ToString();
            return quoted ? "'" + id + "'" : id;
        }
    }
}
