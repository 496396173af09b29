// Stand-in for the Unity host: sends the scripts Awake and Start, then the buttons named on the
// command line.
using UnityEngine;

public static class Scene
{
    public static MonoBehaviour[] Load()
    {
        MonoBehaviour[] scripts = { new GameManager(), new MyAdmob(), new MyUnityAds { continueBtnGO = new GameObject("Continue") } };
        foreach (MonoBehaviour script in scripts) script.SendMessage("Awake");
        foreach (MonoBehaviour script in scripts) script.SendMessage("Start");
        return scripts;
    }

    static void Main(string[] args)
    {
        MonoBehaviour[] scripts = Load();
        foreach (string button in args)
            foreach (MonoBehaviour script in scripts) script.SendMessage(button);
    }
}
