/*
 * Drives the game scene through the Sahne helpers: Oyun boots through the splash and menu into
 * scene 2, each tap goes through Program.Tap followed by one frame, and checks read both the
 * printed screen values of Program.Screen and the controller's public fields. A guess is typed
 * digit by digit and then submitted, and YanlisTahmin swaps the secret's last two digits, so its
 * guesses use the right digits but never match, since the digits are asserted distinct. Every test
 * calls Engine.Boot again, so no state carries over between tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests : Sahne
{
    /// <summary>
    /// Builds the quoted text that buttonWXYZ shows once the secret is revealed, with two spaces
    /// between digits: secret 3, 0, 7, 1 gives "3  0  7  1" in quotes.
    /// </summary>
    static string Sir(GameScaneController oyun)
    {
        return "\"" + oyun.w + "  " + oyun.x + "  " + oyun.y + "  " + oyun.z + "\"";
    }

    [Fact]
    public void StartOpensNewGameWithAnySecretOfFourDifferentDigits()
    {
        GameScaneController oyun = Oyun();
        Assert.Equal(2, Engine.ActiveScene);
        Assert.Equal("shown", Ekran("mainCanvas"));
        bool[] goruldu = new bool[10];
        // Across 500 draws the first digit is never 0, the four digits are always distinct, and
        // every digit from 0 to 9 must turn up at least once, so no digit is left out of the draw.
        for (int k = 0; k < 500; k++)
        {
            oyun.WXYZ();
            int[] rakamlar = { oyun.w, oyun.x, oyun.y, oyun.z };
            Assert.NotEqual(0, oyun.w);
            Assert.Equal(4, rakamlar.Distinct().Count());
            foreach (int rakam in rakamlar)
            {
                goruldu[rakam] = true;
            }
        }
        Assert.All(goruldu, Assert.True);
        // The packed secret is what the guess check compares.
        Tahmin(oyun.w, oyun.x, oyun.y, oyun.z);
        Assert.True(oyun.tebrikler);
    }

    [Fact]
    public void TypingBlocksTypedDigitsAndBackSpaceFreesThem()
    {
        GameScaneController oyun = Oyun();
        // Zero as the first digit is refused: Tap returns a reason because btn0 is off or image_10
        // shows.
        Assert.NotNull(Program.Tap("Button_sifir"));
        for (int rakam = 1; rakam <= 9; rakam++)
        {
            Dokun(Program.DigitHandlers[rakam]);
            Assert.Equal("\"" + rakam + "\"", Ekran("iField"));
            Assert.Equal("shown", Ekran("image_" + rakam));
            // Once a digit is typed, its blocker shows, so the same digit cannot be typed twice in
            // one guess.
            Assert.NotNull(Program.Tap(Program.DigitHandlers[rakam]));
            Dokun("BackSpace");
            Assert.Equal("hidden", Ekran("image_" + rakam));
        }
        // A BackSpace on an empty field still reaches its handler and leaves i at 0.
        Dokun("BackSpace");
        Assert.Equal("\"\"", Ekran("iField"));
        Assert.Equal(0, oyun.i);

        Dokun("Button_Bir");
        Dokun("Button_sifir");
        // Zero's blocker is image_10, matching how Tap maps digit 0 to its guard names.
        Assert.Equal("shown", Ekran("image_10"));
        // Submitting only two digits is ignored: the counter stays 0 and "10" stays in the field.
        Dokun("Button_TahmindeBulun");
        Assert.Equal(0, oyun.tahminSayaci);
        Assert.Equal("\"10\"", Ekran("iField"));
        Dokun("Button_iki");
        Dokun("Button_uc");
        // After four digits, every digit button is off, so a fifth cannot be entered.
        Assert.All(Enumerable.Range(0, 10), rakam => Assert.Equal("off", Ekran("btn" + rakam)));
    }

    [Fact]
    public void GuessFillsTheNextRowWithMAndN()
    {
        GameScaneController oyun = Oyun();
        // The example of MNKontrol's comment: secret 3071, guess 1073.
        oyun.w = 3;
        oyun.x = 0;
        oyun.y = 7;
        oyun.z = 1;
        Tahmin(1, 0, 7, 3);
        // 0 and 7 sit in the same places, so m is 2; 1 and 3 occur in the secret at other places,
        // so n is 2.
        Assert.Equal(("\"1073\"", "\"2\"", "\"2\""), (Ekran("tah1"), Ekran("m1"), Ekran("n1")));
        Assert.Equal("\"\"", Ekran("iField"));
        // All four digits elsewhere.
        Tahmin(1, 3, 0, 7);
        Assert.Equal(("\"1307\"", "\"0\"", "\"4\""), (Ekran("tah2"), Ekran("m2"), Ekran("n2")));
    }

    [Fact]
    public void WinOnGuessKAddsElevenMinusK()
    {
        // A win on guess k scores 11 - k, so the first guess gives 10 and the tenth gives 1.
        for (int k = 1; k <= 10; k++)
        {
            GameScaneController oyun = Oyun();
            for (int yanlis = 1; yanlis < k; yanlis++)
            {
                YanlisTahmin(oyun);
            }
            Tahmin(oyun.w, oyun.x, oyun.y, oyun.z);
            Assert.Equal("\"" + oyun.w + oyun.x + oyun.y + oyun.z + "\"", Ekran("tah" + k));
            Gorunur("tebriklerCanvas", "mainCanvas");
            Assert.Equal(11 - k, oyun.puan);
            // Continuing after a win returns to the main canvas with Mini_Tebrikler shown.
            Dokun("BtnDevamEt");
            Assert.Equal(("shown", "shown"), (Ekran("mainCanvas"), Ekran("Mini_Tebrikler")));
        }
    }

    [Fact]
    public void TenthWrongGuessLosesAndReviewShowsTheSecret()
    {
        GameScaneController oyun = Oyun();
        for (int yanlis = 1; yanlis <= 9; yanlis++)
        {
            YanlisTahmin(oyun);
        }
        // Nine wrong guesses do not end the game; the tenth shows the failure canvas with the
        // secret in sonucTxt.
        Assert.Equal("hidden", Ekran("basarisizCanvas"));
        YanlisTahmin(oyun);
        Gorunur("basarisizCanvas", "mainCanvas");
        Assert.Equal("\"" + oyun.w + oyun.x + oyun.y + oyun.z + "\"", Ekran("sonucTxt"));

        Dokun("OyunuInceleBtn");
        Gorunur("mainCanvas", "basarisizCanvas");
        Assert.Equal(Sir(oyun), Ekran("buttonWXYZ"));
        // In review the guess button stays off, so Tap refuses the submit through its
        // tahmindeBulun guard.
        Assert.Equal("off", Ekran("tahmindeBulun"));
        Assert.NotNull(Program.Tap("Button_TahmindeBulun"));
    }

    [Fact]
    public void HintShowsTheFirstDigitOnceThenTheMenuWhenTheGameIsOver()
    {
        GameScaneController oyun = Oyun();
        Dokun("BtnIpucu");
        Assert.Equal("\"" + oyun.w + "  x  y  z\"", Ekran("buttonWXYZ"));
        Dokun("MenuButton");
        // The hint reveals only once: tapped again after the menu opened, it leaves the menu shown
        // over the main canvas.
        Dokun("BtnIpucu");
        Gorunur("menuCanvas", "mainCanvas");

        oyun = Oyun();
        for (int yanlis = 1; yanlis <= 10; yanlis++)
        {
            YanlisTahmin(oyun);
        }
        Dokun("OyunuInceleBtn");
        // After a lost game, the hint keeps the whole secret on buttonWXYZ and opens the menu.
        Dokun("BtnIpucu");
        Gorunur("menuCanvas", "mainCanvas");
        Assert.Equal(Sir(oyun), Ekran("buttonWXYZ"));
    }

    [Fact]
    public void DigitNotesTurnWhiteRedGreenWhite()
    {
        Oyun();
        for (int rakam = 0; rakam <= 9; rakam++)
        {
            string not = "Btn_" + rakam + "_color", etiket = "btn" + rakam + "Text";
            Dokun(not);
            // The label text stays empty while its colour cycles; Screen names the colour only
            // when it is not white.
            Assert.Equal("\"\" red", Ekran(etiket));
            Dokun(not);
            Assert.Equal("\"\" green", Ekran(etiket));
            Dokun(not);
            Assert.Equal("\"\"", Ekran(etiket));
        }
    }

    [Fact]
    public void InGameMenuShowsRulesAndTheSecret()
    {
        GameScaneController oyun = Oyun();
        Dokun("MenuButton");
        Gorunur("menuCanvas", "mainCanvas");
        Dokun("BtnOyunKurallari");
        Gorunur("rulesCanvas", "menuCanvas");
        Dokun("BtnOyunKurallariCikis");
        Gorunur("menuCanvas", "rulesCanvas");
        Dokun("BtnDevamEt");
        // Continuing from the menu keeps Mini_Tebrikler hidden, since no game was won.
        Assert.Equal(("shown", "hidden", "hidden"), (Ekran("mainCanvas"), Ekran("menuCanvas"), Ekran("Mini_Tebrikler")));
        Dokun("MenuButton");
        Dokun("SonucuGoster");
        Gorunur("mainCanvas", "menuCanvas");
        Assert.Equal(Sir(oyun), Ekran("buttonWXYZ"));
    }

    [Fact]
    public void LeavingOpensTheMenuANewGameOrQuits()
    {
        YanlisTahmin(Oyun());
        Dokun("BtnYeniOyun");
        // A new game reloads scene 2, so the counter reads 0 again after one wrong guess.
        Assert.Equal((2, "0"), (Engine.ActiveScene, Ekran("tahminSayaci")));
        Dokun("BtnAnaMenu");
        Assert.Equal(1, Engine.ActiveScene);
        Dokun("StartGame");
        Dokun("AnaMenuyeDonBtn");
        Assert.Equal(1, Engine.ActiveScene);
        Dokun("StartGame");
        Dokun("BtnCikis");
        Assert.True(Engine.Quitting);
    }
}
