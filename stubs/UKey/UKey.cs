// Stand-in for E.UKeyService, the USB-key vendor's managed library: the interface and enums the
// program uses, with only the members it calls. The key itself is answered for by the native
// stand-ins in native/ (no key plugged in).
namespace E.UKeyService
{
    public interface IUKey
    {
        string QueryDriveName();

        bool BackupFile(string sourceFileName, string destFileName, int minute);

        uint InitUniKey();

        void EndKey();
    }

    // Read from the KeyType setting as a number.
    public enum KeyType
    {
        SenseUKey = 0,
        NoUKey = 1
    }

    // Read from the StoreType setting as a number; no value is named by the program.
    public enum StoreType
    {
    }
}
