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
            var pathToSave = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "params.txt");
            // Stored as "user|server", so a "|" inside the user name would make splitting on load
            // ambiguous.
            File.WriteAllText(pathToSave, pUserName + "|" + pServer);
        }

        public string LoadParameters()
        {
            var pathToSave = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "params.txt");
            if (File.Exists(pathToSave))
            {
                return File.ReadAllText(pathToSave);
            }
            // Null means nothing has been saved yet.
            return null;
        }
    }
}
