/* Stand-in for the USB key's eiv.dll: the entry point the program can reach, answering as a
   machine with no key plugged in does: decryption cannot begin, ELE_NO_MORE_DEVICE (0 would be
   success). */

#define ELE_NO_MORE_DEVICE 0x09u

unsigned int beginDec(void)
{
    return ELE_NO_MORE_DEVICE;
}
