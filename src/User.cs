/*
 * Defines the structs exchanged with the native settings library. They use sequential layout, so
 * field order and sizes line up with the native side.
 */
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    // 解像度
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct Resolution
    {
        public int width;
        public int height;

        public Resolution(int width, int height)
        {
            this.width      = width;
            this.height     = height;
        }
    }

    // 解像度リスト
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct ResolutionList
    {
        /// <summary>
        /// Number of valid entries in list; readers stop at this count rather than at the end of
        /// the array.
        /// </summary>
        public int length;

        /// <summary>
        /// Marshalled as an inline array of exactly 32 Resolution values, so the native side sees a
        /// fixed-size block and length cannot usefully exceed 32.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.Struct, SizeConst = 32)] public Resolution[] list;

        public ResolutionList(int length, Resolution[] list)
        {
            this.length      = length;
            this.list       = list;
        }
    }


    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct Settings
    {
        /// <summary>
        /// Field order and types form the native layout, so reordering or retyping a field changes
        /// what the library reads and writes.
        /// </summary>
        public Resolution   screen;
        public int          screen_mode;                    // 0 : ウィンドウ, 1 : フルスクリーン
        public int          input_mode;                     // 0 : デバイスから, 1 : ファイルに保存, 2 : ファイルから読み込み
        public int          fps;                            // FPS
        public int          enable_output_frame;            // ビデオファイルを出力するか
        public int          enable_output_audio;            // 音声を出力するか

        public Settings(Resolution screen, int screen_mode, int input_mode, int fps, int enable_output_frame, int enable_output_audio)
        {
            this.screen         = screen;
            this.screen_mode    = screen_mode;
            this.input_mode     = input_mode;
            this.fps            = fps;
            this.enable_output_frame = enable_output_frame;
            this.enable_output_audio = enable_output_audio;
        }
    }
}
