/* STAND-IN for the three kernel32 WOW64 file-system redirection calls that 005's Util makes.
 * There is no WOW64 redirection under Mono on Linux, so each call succeeds and does nothing.
 * Built by the UI project into libkernel32.so, which the program's .config maps kernel32 to. */
int Wow64DisableWow64FsRedirection(void **oldValue)
{
    if (oldValue)
        *oldValue = 0;
    return 1;
}

int Wow64EnableWow64FsRedirection(void **value)
{
    return 1;
}

int Wow64RevertWow64FsRedirection(void *oldValue)
{
    return 1;
}
