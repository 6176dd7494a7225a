/*
 * Persists the last user name and server; LoginPage splits the loaded text on '|'.
 */
namespace DNAWallApp.Helpers
{
    public interface IParameterSaveAndLoad
    {
        void SaveParameters(string pUserName, string pServer);
        string LoadParameters();
    }
}
