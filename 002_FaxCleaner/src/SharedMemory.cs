/*
 * Wraps Win32 named file mappings so processes can share a short string, with the task ID as the
 * mapping name. ReadMessage creates the mapping, or opens it if one with that name exists, and
 * reads the string stored there. WriteMessage opens an existing mapping by name and copies a
 * string into it. WriteMessage therefore needs another ReadMessage call with the same name to have
 * run first, with that process still holding the mapping.
 */
using System;
using System.Runtime.InteropServices;

namespace FaxCleaner
{
    /// <summary>
    /// 排他ロック用の共有メモリクラス
    /// メモリを作成して取得している
    /// 
    /// ※持ち方の指針
    /// 　タスクのメモリ名：タスクID
    /// </summary>
    class SharedMemory
    {
        [DllImport("Kernel32")]
        public static extern IntPtr CreateFileMapping(
            IntPtr hFile,
            IntPtr pAttributes,
            uint flProtect,
            uint dwMaximumSizeHigh,
            uint dwMaximumSizeLow,
            string pName);

        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr MapViewOfFile(
            IntPtr hFileMappingObject,
            uint dwDesiredAccess,
            uint dwFileOffsetHigh,
            uint dwFileOffsetLow,
            uint dwNumberOfBytesToMap);

        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern void ZeroMemory(
            IntPtr hMapping,
            uint dwMaximumSizeLow);

        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern uint CloseHandle(IntPtr hFileMappingObject);

        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr OpenFileMapping(
            uint flProtect,
            Boolean bInheritHandle,
            string pName);

        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr lstrcpy(
            IntPtr hFileMappingObject,
            string message);

        /// <summary>
        /// A file handle of -1 backs the mapping with the system paging file instead of a file on
        /// disk.
        /// </summary>
        public static readonly IntPtr InvalidHandleValue = new IntPtr(-1);

        public const uint FILE_MAP_WRITE = 0x00000002;
        public const uint FILE_MAP_READ = 0x00000004;
        public const uint PAGE_READWRITE = 0x00000004;

        string sharedName;


        public SharedMemory(string name)
        {
            this.sharedName = name;
        }


        /// <summary>
        /// Requests an 8-byte mapping and maps the whole of it. The mapping handle is not closed,
        /// so the named object stays alive while this process runs. PtrToStringAuto reads up to the
        /// first null character.
        /// </summary>
        public string ReadMessage()
        {
            //名前付き共有メモリ取得
            IntPtr hMemMap = SharedMemory.CreateFileMapping(
                SharedMemory.InvalidHandleValue,
                IntPtr.Zero,
                SharedMemory.PAGE_READWRITE,
                0,
                8,
                this.sharedName);

            //マッピングファイルから、共有メモリビューへのアクセスを可能とする。
            IntPtr hMapAdr = SharedMemory.MapViewOfFile(
                hMemMap,
                SharedMemory.FILE_MAP_READ, //Map can read from other porcess
                0,
                0,
                0);

            //メモリに保存されているメッセージを受け取る
            String message = Marshal.PtrToStringAuto(hMapAdr);

            //ビューのマッピング意解除
            UnmapViewOfFile(hMapAdr);

            return message;
        }


        /// <summary>
        /// OpenFileMapping only finds a mapping that a ReadMessage call created and still holds.
        /// lstrcpy and PtrToStringAuto both use the platform's default character set, so the text
        /// written here reads back unchanged. The view is unmapped and this handle closed, leaving
        /// the mapping to its creator.
        /// </summary>
        public void WriteMessage(string message)
        {
            //OpenFileMapping命令の前にCreateFileMappingで作ったファイルをNamedで許可あてないと、
            //OpenFileMappingのとこでファイルが見つからない旨のエラーが返ってくる。
            //CreateFileMapping命令で保証されているPAGE_READWRITEを使ってやりたいが、
            //この命令は今回は使用できない
            IntPtr hMemMap = SharedMemory.OpenFileMapping(
                SharedMemory.FILE_MAP_WRITE,
                false,
                this.sharedName);

            //メモリの知らせ配列の先頭ポインタ
            IntPtr hMapAdr = SharedMemory.MapViewOfFile(
                hMemMap,
                SharedMemory.FILE_MAP_WRITE, //Map can read from other porcess
                0,
                0,
                0);

            //メモリにデータをコピー
            SharedMemory.lstrcpy(hMapAdr, message);

            //ビューのマッピング解除
            UnmapViewOfFile(hMapAdr);

            //ファイルクローズ
            SharedMemory.CloseHandle(hMemMap);
        }
    }
}
