/*
 * Saves a user name and server to params.txt in the personal folder and reads them back,
 * registered through the Xamarin.Forms dependency attribute as the IParameterSaveAndLoad
 * implementation.
 */
using System;
using System.IO;
using DNAWallApp.Helpers;

[assembly: Xamarin.Forms.Dependency(typeof(DNAWallApp.Droid.ParameterSaveAndLoad))]

namespace DNAWallApp.Droid
{
    public class ParameterSaveAndLoad : IParameterSaveAndLoad
    {
        public void SaveParameters(string pUserName, string pServer)
        {
            var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "params.txt");
            // Overwrites any earlier save, storing e.g. "ann|host1"; the caller gets this joined
            // text back and must split it.
            File.WriteAllText(path, pUserName + "|" + pServer);
        }

        public string LoadParameters()
        {
            var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "params.txt");
            if (File.Exists(path))
            {
                return File.ReadAllText(path);
            }
            // Null means nothing has been saved yet.
            return null;
        }
    }
}
