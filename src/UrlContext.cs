using System;

namespace MiriTra
{
    /// <summary>
    /// The NWMF flags that the engine's NewWindow3 event passes in dwFlags.
    /// </summary>
    [Flags]
    public enum UrlContext
    {
        Unloading = 0x00000001,
        UserInited = 0x00000002,
        First = 0x00000004,
        OverrideKey = 0x00000008,
        ShowHelp = 0x00000010,
        HtmlDialog = 0x00000020,
        FromDialogChild = 0x00000040,
        UserRequested = 0x00000080,
        UserAllowed = 0x00000100,
        ForceWindow = 0x00010000,
        ForceTab = 0x00020000,
        SuggestWindow = 0x00040000,
        SuggestTab = 0x00080000,
        InactiveTab = 0x00100000
    }
}
