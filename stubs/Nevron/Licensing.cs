// Stand-in for the Nevron licensing classes (the real library cannot be had here).
// It keeps the key it is given and checks nothing.
namespace Nevron
{
    public class NLicense
    {
        public NLicense(string key) { Key = key; }
        public string Key { get; private set; }
    }

    public class NLicenseManager
    {
        public static readonly NLicenseManager Instance = new NLicenseManager();
        public NLicense License { get; private set; }
        public bool LockLicense { get; set; }
        public void SetLicense(NLicense license)
        {
            if (!LockLicense)
                License = license;
        }
    }
}
