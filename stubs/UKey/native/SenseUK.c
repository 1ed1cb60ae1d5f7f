/* Stand-in for the USB key's SenseUK.dll: the entry points the program can reach, answering as a
   machine with no key plugged in does: no removable key drive is found, logon and hiding fail.
   The program checks these results (Win32 BOOL: 0 is failure). */

int UKGetRemovalLetter(unsigned char *letter)
{
    (void)letter; /* no key drive: the buffer is left as it is */
    return 0;
}

int UKLogonByLetter(unsigned char *password, unsigned char letter)
{
    (void)password; (void)letter;
    return 0;
}

int UKHideDrive(unsigned char letter, int flag)
{
    (void)letter; (void)flag;
    return 0;
}
