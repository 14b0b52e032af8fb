namespace QualaLia
{
    /// <summary>
    /// Holds the web service address that the login form hands on to CallBackNumberForm.
    /// </summary>
    public class ServiceUrl
    {
        private static ServiceUrl instance;

        public static ServiceUrl Instance()
        {
            if (instance == null)
                instance = new ServiceUrl();
            return instance;
        }

        public string URL { get; set; }
    }
}
