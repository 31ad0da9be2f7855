/*
 * Prints the Read and Write access modes combined, in two-digit hex, and whether the result holds
 * Write. Then it casts each argument that parses as an int to a native result code and prints its
 * name and whether it is Success.
 */
using System;

namespace App.FileSystem
{
    /// <summary>
    /// Combines two access modes, then reads each argument as a native result code.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            AccessModes modes = AccessModes.Read | AccessModes.Write;
            Console.WriteLine($"Modes 0x{(int)modes:X2}, holds Write: {modes.HasFlag(AccessModes.Write)}");
            foreach (string arg in args)
            {
                if (int.TryParse(arg, out int value))
                {
                    // Any int casts without error; a value with no named member prints as its
                    // number.
                    NativeErrorCode code = (NativeErrorCode)value;
                    Console.WriteLine($"{arg}: {code}, Success: {code == NativeErrorCode.Success}");
                }
                else
                {
                    Console.WriteLine($"{arg}: not a number");
                }
            }
        }
    }
}
