/*
 * Declares entry points in the native impl.dll that fill or store Settings and fill a
 * ResolutionList through by-reference struct marshalling.
 */
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    class SettingEditor
    {
        // Dllの読み込み
        [DllImport("impl.dll")] public static extern int LoadSettings(ref Settings setting);
        [DllImport("impl.dll")] public static extern int SaveSettings(ref Settings setting);
        [DllImport("impl.dll")] public static extern void EnumResolutionList(ref ResolutionList resolutions);
    }
}
