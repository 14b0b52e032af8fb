namespace QualaLia
{
    /// <summary>
    /// This machine's hardware ids, plain and encrypted with the EK key; filled once by
    /// AuthenticationForm.LoadSystemInformation and sent with every machine-bound web call.
    /// </summary>
    public class ComputerSecureInformation
    {
        private static ComputerSecureInformation instance;

        public static ComputerSecureInformation Instance()
        {
            if (instance == null)
                instance = new ComputerSecureInformation();
            return instance;
        }

        public string MotherBoardSerialNumber { get; set; }
        public string CPUSerialNumber { get; set; }
        public string HDDSerialNumber { get; set; }
        public string ComputerSystemID { get; set; }
        public string MACAddress { get; set; }
        public string Enc_MotherBoardSerialNumber { get; set; }
        public string Enc_CPUSerialNumber { get; set; }
        public string Enc_HDDSerialNumber { get; set; }
        public string Enc_ComputerSystemID { get; set; }
        public string Enc_MACAddress { get; set; }
    }
}
