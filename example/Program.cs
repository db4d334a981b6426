// Does the engine's part: builds the scene as the editor would, then sends the engine's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class Program
{
    public static void Main()
    {
        // Objects keep their creation order, which is the order their names are printed in.
        List<GameObject> scene = new();
        GameObject Add(string name, bool active = true)
        {
            scene.Add(new GameObject { name = name });
            scene.Last().SetActive(active);
            return scene.Last();
        }

        GameObject modeController = Add("ModeController");
        ChangeModes modes = modeController.AddComponent<ChangeModes>();
        modes.Btn1 = Add("Btn1");
        modes.Text1 = Add("Text1");
        modes.Btn2 = Add("Btn2", false);
        modes.Text2 = Add("Text2", false);
        OpenBox openBox = Add("Box").AddComponent<OpenBox>();
        openBox.rippedTape = Add("RippedTape", false);
        openBox.modeController = modeController;
        PullItemOut pullItemOut = openBox.rippedTape.AddComponent<PullItemOut>();
        pullItemOut.box = openBox.rippedTape;
        pullItemOut.item = Add("Item", false);
        pullItemOut.donePanel = Add("DonePanel", false);
        pullItemOut.modeController = modeController;
        Add("Timer").AddComponent<LoadTimer>().sceneString = "Title";
        SceneButton sceneButton = Add("SceneButton").AddComponent<SceneButton>();

        string line;
        while((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ');
            // This is null when the line has one word, which makes target null too.
            string name = words.ElementAtOrDefault(1);
            // Only active objects can be targeted, so an inactive object of the same name counts
            // as absent.
            GameObject target = scene.Find(o => o.activeSelf && o.name == name);
            // The seconds parse straight into Time.deltaTime with the invariant culture, so "1.5"
            // reads the same in any locale; a failed parse ends in the no-object message.
            if(words[0] == "wait" && float.TryParse(name, CultureInfo.InvariantCulture, out Time.deltaTime))
            {
                // The active list is built before any Update runs, so an object that is activated
                // during this tick first updates on the next wait.
                scene.FindAll(o => o.activeSelf).ForEach(o => o.SendMessage("Update"));
            }
            else if(words[0] == "click" && target != null)
            {
                target.SendMessage("OnMouseDown");
            }
            else if(words[0] == "press" && (target == modes.Btn1 || target == modes.Btn2))
            {
                // Only whichever of Btn1 and Btn2 is active can match, because target is looked up
                // among active objects.
                modes.ChangeMode();
            }
            else if(words[0] == "press" && target == sceneButton.gameObject)
            {
                // The third word is the scene name, or null if the line stops after the button.
                sceneButton.LoadSceneByBtn(words.ElementAtOrDefault(2));
            }
            else
            {
                Console.WriteLine("No active object: " + line);
            }
            // This prints after every line, failed ones included.
            Console.WriteLine(string.Join(" ", scene.FindAll(o => o.activeSelf).Select(o => o.name)));
        }
    }
}
