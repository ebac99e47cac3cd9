using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the scenes as the start does: its build order, its taps, a frame after each tap, and
// what its screen shows.
public abstract class Sahne
{
    // From the start: the splash, then its three seconds, then the frame that loads the menu.
    protected static void Menu()
    {
        Engine.Boot(Program.BuildOrder);
        Engine.Frame(0);
        Engine.Frame(3);
        Engine.Frame(0.05f);
    }

    protected static GameScaneController Oyun()
    {
        Menu();
        Dokun("StartGame");
        return Engine.Behaviours.OfType<GameScaneController>().Single();
    }

    protected static void Dokun(string handler)
    {
        Assert.Null(Program.Tap(handler));
        Engine.Frame(0.05f);
    }

    protected static string Ekran(string part)
    {
        return Program.Screen()[part];
    }

    protected static void Gorunur(string gorunen, string gizli)
    {
        Assert.Equal(("shown", "hidden"), (Ekran(gorunen), Ekran(gizli)));
    }

    protected static void Tahmin(params int[] rakamlar)
    {
        foreach (int rakam in rakamlar)
        {
            Dokun(Program.DigitHandlers[rakam]);
        }
        Dokun("Button_TahmindeBulun");
    }

    // A guess that is not the secret: its last two digits swapped.
    protected static void YanlisTahmin(GameScaneController oyun)
    {
        Tahmin(oyun.w, oyun.x, oyun.z, oyun.y);
    }

    protected static string Cikti(Action action)
    {
        TextWriter old = Console.Out;
        StringWriter cikti = new StringWriter();
        Console.SetOut(cikti);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(old);
        }
        return cikti.ToString().Replace("\r", "");
    }
}
