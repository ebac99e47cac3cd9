/*
 * Checks the splash, menu and farewell scenes through the same Sahne helpers, feeding Engine.Frame
 * exact second counts to test the timed scene switches. Console output is captured to check the
 * opened links and the banner line, and the UI culture is swapped to test the language choice.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class MenuTests : Sahne
{
    [Fact]
    public void SplashOpensMenuAfterThreeSecondsAndExitOpensFarewell()
    {
        Engine.Boot(Program.BuildOrder);
        Engine.Frame(0);
        Engine.Frame(2.9f);
        Engine.Frame(0.05f);
        Assert.Equal(0, Engine.ActiveScene);
        // The clock stands at 2.95 s here, still on the splash; this 0.1 s frame passes three
        // seconds, and the requested scene loads only at the start of the next frame.
        Engine.Frame(0.1f);
        Engine.Frame(0.05f);
        Assert.Equal(1, Engine.ActiveScene);

        Dokun("GameExit");
        // GameExit loads the farewell scene but does not quit by itself.
        Assert.Equal(3, Engine.ActiveScene);
        Assert.False(Engine.Quitting);
    }

    [Theory]
    [InlineData("tr-TR", 1, "TR", "EN", "Düşüncelerinizi")]
    [InlineData("de-DE", 2, "EN", "TR", "Please share your thoughts.")]
    public void LanguageOfTheSystemIsCarriedIntoGameAndFarewell(string kultur, int dil, string gorunen, string gizli, string veda)
    {
        CultureInfo old = CultureInfo.CurrentUICulture;
        // Application.systemLanguage reads CurrentUICulture, so setting it picks the language;
        // de-DE is not Turkish, so the stub reports English and language is 2.
        CultureInfo.CurrentUICulture = new CultureInfo(kultur);
        try
        {
            Menu();
            Assert.Equal(dil, MenuScaneController.language);
            Gorunur("mainCanvas" + gorunen, "mainCanvas" + gizli);
            Dokun("GameRules");
            Gorunur("rulesCanvas" + gorunen, "rulesCanvas" + gizli);

            Dokun("StartGame");
            Dokun("MenuButton");
            Gorunur("menuCanvas" + gorunen, "menuCanvas" + gizli);

            Dokun("BtnAnaMenu");
            Dokun("GameExit");
            Assert.Contains(veda, Ekran("metin"));
        }
        finally
        {
            // Restored so later tests see the old culture.
            CultureInfo.CurrentUICulture = old;
        }
    }

    [Fact]
    public void RulesPageOpensAndGoesBack()
    {
        Menu();
        Dokun("GameRules");
        Gorunur("rulesCanvas", "mainCanvas");
        Dokun("TurnMainMenu");
        Gorunur("mainCanvas", "rulesCanvas");

        // AnaMenuyeDon goes back too, and the rules open again after it.
        Dokun("GameRules");
        Dokun("AnaMenuyeDon");
        Gorunur("mainCanvas", "rulesCanvas");
        Dokun("GameRules");
        Gorunur("rulesCanvas", "mainCanvas");
    }

    [Fact]
    public void PrivacyPageAndLinksOpen()
    {
        Menu();
        Dokun("PrivacyAc");
        Gorunur("privacyCanvas", "mainCanvas");
        Dokun("PrivacyKapa");
        Gorunur("mainCanvas", "privacyCanvas");

        // Cikti strips carriage returns, so the \n comparison holds on any platform.
        Assert.Equal("opens http://studio.example/privacy_policy_4_Numbers_Puzzle.html\nopens http://studio.example/contact.html\n",
            Cikti(() => { Dokun("PrivacyLink"); Dokun("AA_Logo"); }));
    }

    [Fact]
    public void MenuLoadsBannerAtTheBottom()
    {
        // EndsWith allows other output printed while the menu boots ahead of the banner line.
        Assert.EndsWith("banner 320x50 shows at the bottom\n", Cikti(Menu));
    }

    [Fact]
    public void FarewellClosesAfterEightSecondsOrThroughItsLink()
    {
        Menu();
        Dokun("GameExit");
        Engine.Frame(7.9f);
        Assert.False(Engine.Quitting);
        // 7.9 s is short of eight seconds; this 0.2 s frame passes it, and Quitting is set within
        // the same frame.
        Engine.Frame(0.2f);
        Assert.True(Engine.Quitting);

        Menu();
        Dokun("GameExit");
        // The logo link opens the contact page and quits at once, without waiting.
        Assert.Equal("opens http://studio.example/contact.html\n", Cikti(() => Dokun("AA_Logo")));
        Assert.True(Engine.Quitting);
    }
}
