// The start: does in a console what Unity's player does on a phone. It loads the scenes in build
// order and runs frames in real time; each typed line is a tap on a handler of the active scene,
// and what the screen shows is printed.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    // Unity's build settings: the behaviours each scene holds, in build order.
    public static readonly Func<MonoBehaviour[]>[] BuildOrder =
    {
        () => new MonoBehaviour[] { new LogoScaneController() },
        () => new MonoBehaviour[] { new MenuScaneController(), new Reklam() },
        () => new MonoBehaviour[] { new GameScaneController { engeller = new Image[4] } },
        () => new MonoBehaviour[] { new QuitScaneController() },
    };

    // The digit buttons' handlers, by digit.
    public static readonly string[] DigitHandlers =
    {
        "Button_sifir", "Button_Bir", "Button_iki", "Button_uc", "Button_dort",
        "Button_bes", "Button_alti", "Button_yedi", "Button_sekiz", "Button_dokuz",
    };

    static volatile bool inputEnded;

    // A tap on the named handler of the active scene. Returns null when it reached the handler,
    // else why not.
    public static string Tap(string handler)
    {
        foreach (MonoBehaviour behaviour in Engine.Behaviours)
        {
            MethodInfo method = behaviour.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
            if (method == null || method.DeclaringType != behaviour.GetType())
            {
                continue;
            }
            // The buttons that the code switches, and the blocker images that cover them.
            int digit = Array.IndexOf(DigitHandlers, handler);
            string[] guards = digit >= 0 ? new[] { "btn" + digit, "image_" + (digit == 0 ? 10 : digit) }
                : handler == "Button_TahmindeBulun" ? new[] { "tahmindeBulun" } : new string[0];
            foreach (string name in guards)
            {
                object part = behaviour.GetType().GetField(name).GetValue(behaviour);
                if ((part is Button button && !button.enabled) || (part is Image image && image.enabled))
                {
                    return handler + ": refused, " + name + (part is Image ? " shows" : " is off");
                }
            }
            method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
            return null;
        }
        return handler + ": no such handler in scene " + Engine.ActiveScene;
    }

    // What the screen shows: canvases, texts, fields, images and buttons, and as Unity's inspector
    // would, the behaviours' public numbers and flags.
    public static Dictionary<string, string> Screen()
    {
        Dictionary<string, string> screen = new Dictionary<string, string>();
        foreach (MonoBehaviour behaviour in Engine.Behaviours)
        {
            foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                string value = field.GetValue(behaviour) switch
                {
                    Canvas canvas => canvas.enabled ? "shown" : "hidden",
                    Image image => image.enabled ? "shown" : "hidden",
                    Button button => button.enabled ? "on" : "off",
                    Text text => "\"" + text.text + "\"" + (text.color == Color.white ? "" : " " + ColorName(text.color)),
                    InputField input => "\"" + input.text + "\"" + (input.enabled ? "" : " off"),
                    int number => number.ToString(),
                    bool flag => flag ? "true" : "false",
                    _ => null,
                };
                if (value != null)
                {
                    screen[field.Name] = value;
                }
            }
        }
        return screen;
    }

    static string ColorName(Color color)
    {
        return color == Color.red ? "red" : color == Color.green ? "green" : color.ToString();
    }

    static void Main()
    {
        ConcurrentQueue<string> taps = new ConcurrentQueue<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()?.Trim()) != null)
            {
                if (line.Length > 0)
                {
                    taps.Enqueue(line);
                }
            }
            inputEnded = true;
        }) { IsBackground = true }.Start();

        Engine.Boot(BuildOrder);
        Dictionary<string, string> before = new Dictionary<string, string>();
        Stopwatch clock = Stopwatch.StartNew();
        double last = 0;
        while (true)
        {
            // At most one tap a frame, so Update runs between two taps.
            bool ended = inputEnded;
            if (taps.TryDequeue(out string tap))
            {
                string refused = Tap(tap);
                if (refused != null)
                {
                    Console.WriteLine(refused);
                }
            }
            else if (ended)
            {
                break;
            }
            double now = clock.Elapsed.TotalSeconds;
            bool loaded = Engine.Frame((float)(now - last));
            last = now;
            Dictionary<string, string> screen = Screen();
            if (loaded)
            {
                Console.WriteLine("scene " + Engine.ActiveScene);
            }
            foreach (KeyValuePair<string, string> part in screen)
            {
                bool worth = part.Value != "hidden" && part.Value != "on" && part.Value != "\"\"";
                if (loaded ? worth : before.GetValueOrDefault(part.Key) != part.Value)
                {
                    Console.WriteLine(part.Key + ": " + part.Value);
                }
            }
            before = screen;
            if (Engine.Quitting)
            {
                break;
            }
            Thread.Sleep(50);
        }
    }
}
