namespace DrataLio.CLS
{
    /// <summary>
    /// بيان صلاحية واحدة مع معلوماتها
    /// </summary>
    public class PermissionItem
    {
        /// <summary>
        /// اسم الجدول
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// اسم الصلاحية
        /// </summary>
        public string PermissionName { get; set; }

        /// <summary>
        /// الاسم المعروض بالعربي
        /// </summary>
        public string DisplayNameAr { get; set; }

        /// <summary>
        /// وصف الصلاحية
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// هل هذه الصلاحية مفعلة بشكل افتراضي للأدمن
        /// </summary>
        public bool IsAdminDefault { get; set; }

        /// <summary>
        /// هل هذه الصلاحية مفعلة بشكل افتراضي للمستخدمين العاديين
        /// </summary>
        public bool IsNormalDefault { get; set; }

        /// <summary>
        /// هل هذه الصلاحية خاصة بالأدمن الأساسي فقط
        /// </summary>
        public bool IsSuperAdminOnly { get; set; }

        /// <summary>
        /// By default a new entry is on for admins, off for normal users, and open to any admin.
        /// Description defaults to an empty string, not null.
        /// </summary>
        public PermissionItem(string tableName, string permissionName, string displayNameAr, string description = "",
            bool isAdminDefault = true, bool isNormalDefault = false, bool isSuperAdminOnly = false)
        {
            TableName = tableName;
            PermissionName = permissionName;
            DisplayNameAr = displayNameAr;
            Description = description;
            IsAdminDefault = isAdminDefault;
            IsNormalDefault = isNormalDefault;
            IsSuperAdminOnly = isSuperAdminOnly;
        }

        /// <summary>
        /// Gives "Table.Permission (display name)". For example, table Sales and permission Delete
        /// give "Sales.Delete (" followed by the Arabic name and ")".
        /// </summary>
        public override string ToString()
        {
            return $"{TableName}.{PermissionName} ({DisplayNameAr})";
        }
    }
}
