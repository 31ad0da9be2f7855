/*
 * Callback invoked with a single path string and returning nothing.
 */
namespace App.FileSystem
{
    delegate void PathHandler(string path);
}
