/*
 * Describes one file entry in a fixed sequential layout for marshalling to and from native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace App.FileSystem
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    struct FileEntryData
    {
        internal const int BufferSize = 0x1800;
        [MarshalAs(UnmanagedType.U4)]
        internal ItemFlags Attributes;
        /// <summary>
        /// The 64-bit size is split into halves: the full size is (SizeHigh &lt;&lt; 32) | SizeLow.
        /// </summary>
        internal uint SizeHigh;
        internal uint SizeLow;
        internal IntPtr Reserved;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 0x104)]
        internal string FileName;
        [MarshalAs(UnmanagedType.U4)]
        internal ItemKind Category;
    }
}
