/* Stand-in for Launcher.dll, the native library whose MakeSerialKey clsDownload calls
   before it starts the game. Built as libLauncher.so beside the program; it makes no key. */
int MakeSerialKey(void)
{
    return 0;
}
