// Stand-in for the data tier's decoding of its protected settings (PrivaRix.EncryptDecrypt), which is not
// in the tree: the configured value is handed back as it is (the stand-in install writes a plain
// connection string).
namespace PrivaRix
{
    public class EncryptDecrypt
    {
        public string DecryptData(string key, string data)
        {
            return data;
        }
    }
}
