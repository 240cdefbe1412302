/*
 * Picks a folder, makes a subfolder holding a text file, writes one line and reads it back, then
 * prints every picked file's path; a cancelled folder pick ends the program.
 */
using System;
using System.IO;
using CommonDialogs.Maui;

IFileSystemOperations operations = new FileSystemOperations();
var folder = await operations.PickFolderAsync(new FilePickOptions());
if (folder == null)
{
    return;
}
var child = operations.CreateFolder(folder.PlatformPath, "CommonDialogsExample");
var file = operations.CreateFile(child.PlatformPath, "hello.txt").PlatformPath;
// Write mode truncates, so a rerun replaces the earlier line rather than adding to it.
using (var writer = new StreamWriter(operations.OpenFile(file, FileOperations.Write)))
{
    writer.WriteLine("Hello from " + file);
}
using (var reader = new StreamReader(operations.OpenFile(file, FileOperations.Read)))
{
    Console.Write("Read: " + reader.ReadToEnd());
}
foreach (var picked in await operations.PickFilesAsync(new FilePickOptions()))
{
    Console.WriteLine("Picked: " + picked.PlatformPath);
}
