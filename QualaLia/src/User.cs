namespace QualaLia
{
    /// <summary>
    /// Holds the user whose machine is being registered, for CallBackNumberForm.
    /// </summary>
    public class User
    {
        private static User instance;

        public static User Instance()
        {
            if (instance == null)
                instance = new User();
            return instance;
        }

        public string UerName { get; set; }
    }
}
