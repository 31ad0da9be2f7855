/*
 * Checks three things with xUnit: that every member of the access-mode and item-flag enums is its
 * own single bit, that raw native result numbers map to the expected result-code names, and that a
 * file entry record keeps its fields after a round trip through unmanaged memory.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace App.FileSystem
{
    public class FileSystemTests
    {
        [Fact]
        public void AccessModesAndItemFlagsAreSeparateBits()
        {
            foreach (Type type in new[] { typeof(AccessModes), typeof(ItemFlags) })
            {
                int seen = 0;
                foreach (int value in Enum.GetValues(type))
                {
                    // A value passes only if it is zero or a single bit: 4 & 3 is 0, but 6 & 5 is
                    // 4.
                    Assert.Equal(0, value & (value - 1));
                    // Each member's bit must be unused by earlier members, so no two members
                    // overlap.
                    Assert.Equal(0, seen & value);
                    seen |= value;
                }
            }
            Assert.Equal(0x03, (int)(AccessModes.Read | AccessModes.Write));
        }

        [Fact]
        public void NativeResultCodeReadsAsItsName()
        {
            // The hex literal is above int.MaxValue, so unchecked turns it into a negative int.
            Assert.Equal(NativeErrorCode.InvalidArgument, (NativeErrorCode)unchecked((int)0x80070057));
            Assert.Equal(NativeErrorCode.Cancelled, (NativeErrorCode)1223);
            Assert.Equal(NativeErrorCode.Failure, (NativeErrorCode)(-2147467259));
            foreach (NativeErrorCode code in new[] { NativeErrorCode.PartialSuccess, NativeErrorCode.Cancelled })
            {
                Assert.True(code > 0);
                Assert.NotEqual(NativeErrorCode.Success, code);
            }
        }

        [Fact]
        public void FileEntryDataSurvivesNativeMemory()
        {
            var entry = new FileEntryData
            {
                Attributes = ItemFlags.Hidden | ItemFlags.Directory,
                SizeHigh = 1,
                SizeLow = 2,
                FileName = new string('a', 300),
                Category = (ItemKind)0x07,
            };
            IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf<FileEntryData>());
            // False is passed because the block is freshly allocated and holds no earlier
            // structure to release.
            Marshal.StructureToPtr(entry, native, false);
            var back = Marshal.PtrToStructure<FileEntryData>(native);
            Marshal.FreeHGlobal(native);
            Assert.Equal(entry.Attributes, back.Attributes);
            Assert.Equal(1u, back.SizeHigh);
            Assert.Equal(2u, back.SizeLow);
            // The 300-character name is expected back cut to 259 characters.
            Assert.Equal(new string('a', 259), back.FileName);
            Assert.Equal(entry.Category, back.Category);
        }
    }
}
