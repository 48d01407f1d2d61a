/*
 * Turns console lines into engine actions. Begin builds the first scene at once; Run picks a
 * command by its first word and word count and hands it to Engine, and clicks and touches run
 * pending Start calls first and end the frame afterwards, as input inside a frame would.
 */
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Unity's part for a player at the console: the game starts in the main menu and takes one command
/// a line, the same way the tests drive it.
/// </summary>
public static class Game
{
    public static void Begin()
    {
        Scenes.Register();
        SceneManager.LoadScene(0);
        // LoadScene only records the request and EndFrame builds the scene, so without this call
        // no object would exist until the first wait.
        Engine.EndFrame();
    }

    public static void Run(string line)
    {
        string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        // The word count is part of the key, so "click Menu Play" becomes "click 3" and a click
        // with five words falls through to the usage line.
        string command = words[0] + " " + words.Length;
        if (command == "click 3" || command == "click 4")
        {
            Click(Find(words[1]), words[2], words.Length == 4 ? words[3] : null);
        }
        else if (command == "touch 3" || command == "touch 4")
        {
            GameObject a = Find(words[1]), b = Find(words[2]);
            if (a && b)
            {
                Engine.RunStarts();
                Engine.Touch(a, b, words.Length == 4 ? Number(words[3]) : 0f);
                Engine.EndFrame();
            }
        }
        else if (command == "key 2")
        {
            Engine.HoldKey(words[1]);
        }
        else if (command == "wait 2")
        {
            // Seconds become whole frames of 1/60 s, rounded: "wait 1" steps 60 frames and "wait
            // 0.005" steps none. Stepping stops early once the game quits.
            for (int frame = (int)Math.Round(Number(words[1]) / Engine.frameSeconds); frame > 0 && !Engine.quit; frame--)
            {
                Engine.Step();
            }
        }
        else if (command == "show 2")
        {
            Show(Find(words[1]));
        }
        else
        {
            Console.WriteLine("commands: click OBJECT METHOD [NUMBER], touch OBJECT OTHER [FORCE], key NAME, wait SECONDS, show OBJECT");
        }
    }

    static float Number(string word)
    {
        // Invariant culture keeps "0.5" a half on any locale; text that is not a number throws out
        // of Run.
        return float.Parse(word, CultureInfo.InvariantCulture);
    }

    static GameObject Find(string name)
    {
        GameObject found = Engine.Find(name);
        if (!found)
        {
            Console.WriteLine("no object " + name);
        }
        return found;
    }

    /// <summary>
    /// A tap on a button: calls that public method of a script on the object.
    /// </summary>
    static void Click(GameObject target, string methodName, string number)
    {
        if (!target)
        {
            return;
        }
        foreach (MonoBehaviour script in target.GetComponents<MonoBehaviour>())
        {
            foreach (MethodInfo method in script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public))
            {
                ParameterInfo[] parameters = method.GetParameters();
                // Only a public method with that name is called, taking no argument, or one when a
                // number was given. Scripts are searched in component order.
                if (method.Name != methodName || parameters.Length != (number == null ? 0 : 1))
                {
                    continue;
                }
                // The number is parsed as a float and converted to the parameter's type, so "3"
                // reaches an int parameter as 3.
                object[] args = number == null ? null : new[] { Convert.ChangeType(Number(number), parameters[0].ParameterType, CultureInfo.InvariantCulture) };
                Engine.RunStarts();
                try
                {
                    method.Invoke(script, args);
                }
                catch (TargetInvocationException exception)
                {
                    // The script's own exception is printed, and the frame still ends.
                    Engine.Report(exception.InnerException);
                }
                Engine.EndFrame();
                return;
            }
        }
        Console.WriteLine("no method " + methodName + " on " + target.name);
    }

    static void Show(GameObject target)
    {
        if (!target)
        {
            return;
        }
        Text text = target.GetComponent<Text>();
        Console.WriteLine(target.name + (target.activeSelf ? " active" : " inactive") + " at " + target.transform.position
            + (text ? " text \"" + text.text + "\"" : ""));
    }
}
