namespace App.FileSystem
{
    /// <summary>
    /// The kind of an entry, read from the native record's last 32-bit field.
    /// </summary>
    internal enum ItemKind
    {
    }
}
