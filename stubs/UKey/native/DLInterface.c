/* Stand-in for the USB key's DLInterface.dll: the entry points the program can reach, answering as
   a machine with no key plugged in does. Every call fails with ELE_NO_MORE_DEVICE (no device found);
   0 would be success. Nothing is read into or written from the buffers. */

#define ELE_NO_MORE_DEVICE 0x09u

unsigned int getLimitTime(unsigned char *limitTime)
{
    (void)limitTime;
    return ELE_NO_MORE_DEVICE;
}

unsigned int readLastTime(unsigned char *lastTime)
{
    (void)lastTime;
    return ELE_NO_MORE_DEVICE;
}

unsigned int writeLastTime(unsigned char *lastTime)
{
    (void)lastTime;
    return ELE_NO_MORE_DEVICE;
}

unsigned int update(unsigned char *updatekey)
{
    (void)updatekey;
    return ELE_NO_MORE_DEVICE;
}
