// A stand-in for Unity's SceneManager: there are no scenes here, so a load is printed.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static void LoadScene(string sceneName)
    {
        System.Console.WriteLine("LoadScene " + sceneName);
    }
}
