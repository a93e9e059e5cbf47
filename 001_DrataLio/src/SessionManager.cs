namespace DrataLio
{
    /// <summary>
    /// The signed-in user for this run: set by the login, cleared on logout.
    /// </summary>
    public static class SessionManager
    {
        public static string UserName { get; set; }

        /// <summary>0 while nobody is signed in.</summary>
        public static int UserID { get; set; }

        public static void ClearSession()
        {
            UserName = null;
            UserID = 0;
        }
    }
}
