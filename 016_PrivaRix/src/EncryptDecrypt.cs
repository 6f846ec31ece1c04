namespace PrivaRix
{
    /// <summary>
    /// Reads the protected settings the data tier is configured with. The decoding of the
    /// original install is not part of this tree, so the configured value is handed back as it is.
    /// </summary>
    public class EncryptDecrypt
    {
        public string DecryptData(string key, string data)
        {
            return data;
        }
    }
}
