using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

// Does the engine's part: sets up the objects a scene would hold and calls the scripts as Unity does.
public static class Program
{
    // example <board title> <completed level>... | example connect
    public static void Main(string[] args)
    {
        if (args[0] == "connect")
        {
            var player = new GameObject();
            player.AddComponent<PlayServices>();
            var button = player.AddComponent<JSUseExample>();
            button.OnGUI();
            GUI.clickedButton = "Connect";
            button.OnGUI();
            GUI.clickedButton = null;
            player.SendMessage("PlayerDisconected");
            return;
        }
        for (var i = 1; i < args.Length; i++)
        {
            PlayerPrefs.SetInt(args[0] + "-Grid-Level " + args[i], 1);
        }
        var title = new GameObject();
        title.AddComponent<Text>().text = args[0];
        var label = new GameObject();
        var text = label.AddComponent<Text>();
        var script = label.AddComponent<CheckAndSetLevelCompleted_Script>();
        script.boardTitle = title;
        script.barImage = new GameObject().AddComponent<Image>();
        script.Start();
        Console.WriteLine(text.text + " " + script.barImage.fillAmount.ToString(CultureInfo.InvariantCulture));
    }
}
