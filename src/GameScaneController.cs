/*
 * Runs one round of a four-digit code-guessing game. WXYZ draws a secret of four distinct digits
 * whose first digit is not zero. The digit buttons append to iField and record their blocker image
 * in engeller, and every frame Update works out the typed digits a to d, refreshes the blockers,
 * locks the keypad at four digits and colours the button labels. Button_TahmindeBulun scores a
 * full guess with MNKontrol, fills the next of ten history rows, and either awards points for a
 * match or shows the failure canvas after the tenth miss. Awake must run before Start, because
 * Start hides the language-specific canvases that Awake chooses.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameScaneController : MonoBehaviour
{
    public Canvas mainCanvas;
    /// <summary>
    /// Awake overwrites these four from either the TR or the EN set below, so any values set on
    /// them directly are replaced before use.
    /// </summary>
    public Canvas menuCanvas, rulesCanvas,basarisizCanvas,tebriklerCanvas;
    public Canvas menuCanvasTR, rulesCanvasTR, basarisizCanvasTR, tebriklerCanvasTR;
    public Canvas menuCanvasEN, rulesCanvasEN, basarisizCanvasEN, tebriklerCanvasEN;
    public InputField iField;
     
    /// <summary>
    /// Number of digits typed into the current guess, from 0 to 4. Update uses it to decide which
    /// of a to d to work out and whether the keypad is locked. ClearIFieldText resets it to 0 after
    /// each submitted guess.
    /// </summary>
    public int karakterSayaci = 0;
    /// <summary>
    /// Number of submitted guesses. It selects which history row is filled. At 10 it ends the game
    /// on a miss, and BtnIpucu treats it as game over.
    /// </summary>
    public int tahminSayaci = 0;
    /// <summary>
    /// Score. A correct guess on attempt k adds 11 minus k, so a first-try win gives 10 and a
    /// tenth-try win gives 1.
    /// </summary>
    public int puan = 0;

    public bool ipucuGosterildi = false;

    /// <summary>
    /// Per-digit marking state. Each Btn_N_color call cycles it through 0, 1, 2. Update shows 0 as
    /// a white label, 1 as red and 2 as green on the matching button text.
    /// </summary>
    public int renkSayaci1 = 0;
    public int renkSayaci2 = 0;
    public int renkSayaci3 = 0;
    public int renkSayaci4 = 0;
    public int renkSayaci5 = 0;
    public int renkSayaci6 = 0;
    public int renkSayaci7 = 0;
    public int renkSayaci8 = 0;
    public int renkSayaci9 = 0;
    public int renkSayaci0 = 0;

    public Button btn1;
    public Button btn2;
    public Button btn3;
    public Button btn4;
    public Button btn5;
    public Button btn6;
    public Button btn7;
    public Button btn8;
    public Button btn9;
    public Button btn0;
    
    public Button anaMenuyeDon;
    public Button oyunuIncele;
    public Button tahmindeBulun;
    public Button ipucuBtn;
    public Button ipucuBtnEN;

    public Text btn1Text;
    public Text btn2Text;
    public Text btn3Text;
    public Text btn4Text;
    public Text btn5Text;
    public Text btn6Text;
    public Text btn7Text;
    public Text btn8Text;
    public Text btn9Text;
    public Text btn0Text;
    public Text buttonWXYZ;
    
    public Text sonucTxt;
    public Text sonucTxtTR;
    public Text sonucTxtEN;
    
    
    public Text m1;
    public Text n1;
    public Text m2;
    public Text n2;
    public Text m3;
    public Text n3;
    public Text m4;
    public Text n4;
    public Text m5;
    public Text n5;
    public Text m6;
    public Text n6;
    public Text m7;
    public Text n7;
    public Text m8;
    public Text n8;
    public Text m9;
    public Text n9;
    public Text m10;
    public Text n10;

    public InputField tah1;
    public InputField tah2;
    public InputField tah3;
    public InputField tah4;
    public InputField tah5;
    public InputField tah6;
    public InputField tah7;
    public InputField tah8;
    public InputField tah9;
    public InputField tah10;


    public Image image_1;
    public Image image_2;
    public Image image_3;
    public Image image_4;
    public Image image_5;
    public Image image_6;
    public Image image_7;
    public Image image_8;
    public Image image_9;
    public Image image_10;
    public Image Mini_Tebrikler;

    
    
    public Button btn_MiniTebrikler;

    public Material miniTebTR;
    public Material miniTebEN;

    /// <summary>
    /// Digits of the secret, from left to right, set by WXYZ. MNKontrol compares them with a to d.
    /// </summary>
    public int w = 0;
    public int x = 0;
    public int y = 0;
    public int z = 0;

    /// <summary>
    /// The secret as one number, 1000*w + 100*x + 10*y + z. It is compared with tahminABCD to
    /// detect a win.
    /// </summary>
    private int randomWXYZ = 0;

    /// <summary>
    /// Digits of the guess being typed, from left to right. Update recomputes them from iField
    /// every frame, and positions not yet typed hold 0.
    /// </summary>
    public int a = 0;
    public int b = 0;
    public int c = 0;
    public int d = 0;

    /// <summary>
    /// The whole four-digit guess, captured by Update only while karakterSayaci is 4. It keeps its
    /// last value after the field is cleared, until four new digits are typed.
    /// </summary>
    public int tahminABCD = 0;

    /// <summary>
    /// Score of the last guess from MNKontrol: m counts digits in the right position, and n counts
    /// guess digits that appear in the secret at another position.
    /// </summary>
    public int m = 0;
    public int n = 0;

    bool sonucGosterildi = false;
    public bool sifiraBasildi = false;
    public bool tebrikler = false;
    /// <summary>
    /// Set by ClearIFieldText after each submitted guess. On the next frame Update clears it again
    /// unless that guess equalled the secret, so BtnDevamEt can tell that the last guess won.
    /// </summary>
    public bool tahminde_bulunuldu = false;

    /// <summary>
    /// Blocker images for the digits typed so far, in typing order; slot i-1 holds the most recent
    /// one. ClearIFieldText and EngellerController use slots 0 to 3, so the array must hold at
    /// least four entries.
    /// </summary>
    public Image[] engeller;
    /// <summary>
    /// Next free slot in engeller. The digit buttons and BackSpace move it in step with
    /// karakterSayaci.
    /// </summary>
    public int i = 0;

    /// <summary>
    /// Copied from MenuScaneController.language in Awake. A value of 1 selects the TR assets and
    /// any other value selects the EN set.
    /// </summary>
    public static int language;
    public Image backGroundImage;
    public Material bgTR, bgEN;

    private void Awake()
    {
        // The language is read here, in Awake, so the shared canvas fields already point at the
        // chosen set when Start enables and disables them.
        language = MenuScaneController.language;

        if (language == 1)
        {
            backGroundImage.material = bgTR;
            menuCanvas = menuCanvasTR;
            rulesCanvas = rulesCanvasTR;
            basarisizCanvas = basarisizCanvasTR;
            tebriklerCanvas = tebriklerCanvasTR;
            Mini_Tebrikler.material = miniTebTR;
            sonucTxt = sonucTxtTR;

            // The other set's canvases are switched off here, because Start and the button
            // handlers only ever touch the chosen set through the shared fields.
            menuCanvasEN.enabled = false;
            rulesCanvasEN.enabled = false;
            basarisizCanvasEN.enabled = false;
            tebriklerCanvasEN.enabled = false;

        }
        else
        {
            backGroundImage.material = bgEN;

            menuCanvas = menuCanvasEN;
            rulesCanvas = rulesCanvasEN;
            basarisizCanvas = basarisizCanvasEN;
            tebriklerCanvas = tebriklerCanvasEN;
            Mini_Tebrikler.material = miniTebEN;
            sonucTxt = sonucTxtEN;

            menuCanvasTR.enabled = false;
            rulesCanvasTR.enabled = false;
            basarisizCanvasTR.enabled = false;
            tebriklerCanvasTR.enabled = false;
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        
        // All blocker images start hidden except image_10, the zero button's blocker.
        // EngellerController also keeps image_10 shown while the field is empty, so zero starts
        // blocked as a first digit.
        image_1.enabled = false;
        image_2.enabled = false;
        image_3.enabled = false;
        image_4.enabled = false;
        image_5.enabled = false;
        image_6.enabled = false;
        image_7.enabled = false;
        image_8.enabled = false;
        image_9.enabled = false;
        image_10.enabled = true;

        sonucGosterildi = false;
        ipucuGosterildi = false;
        mainCanvas.enabled = true;
        menuCanvas.enabled = false;
        rulesCanvas.enabled = false;
        basarisizCanvas.enabled = false;
        tebriklerCanvas.enabled = false;
        Mini_Tebrikler.enabled = false;

        tahminde_bulunuldu = false;


        karakterSayaci = 0;
        tahminSayaci = 0;
        renkSayaci1 = 0;
        puan = 0;
        // Clearing the field matters, because EngellerController treats an empty iField as the
        // signal to show the zero blocker.
        iField.text = string.Empty;

        // The secret is drawn once per Start. Loading a scene again runs Start again and draws a
        // new one.
        WXYZ();

       

    }
    // Update is called once per frame
    void Update()
    {
        // Each digit is found by subtracting the higher digits already known from the whole typed
        // number. For example, after typing 5 and then 3 the text is "53": a was set to 5 on an
        // earlier frame while the count was 1, so b = 53 - 50 = 3. This depends on a to c having
        // been set on earlier frames, one digit per frame.
        if (karakterSayaci == 0)
        {
            a = 0;
            b = 0;
            c = 0;
            d = 0;
        }
        else if (karakterSayaci == 1)
        {
            // Four digits are at most 9999, so the text always fits the Int16 conversion.
            a = Convert.ToInt16(iField.text);
            b = 0;
            c = 0;
            d = 0;
            Debug.Log("a =" + a);
        }
        else if (karakterSayaci == 2)
        {
            b = Convert.ToInt16(iField.text) - (a * 10);
            c = 0;
            d = 0;
            Debug.Log("b =" + b);
        }
        else if (karakterSayaci == 3)
        {
            c = Convert.ToInt16(iField.text) - (a * 100) - (b * 10);
            d = 0;
            Debug.Log("c =" + c);
        }
        else if (karakterSayaci == 4)
        {
            d = Convert.ToInt16(iField.text) - (a * 1000) - (b * 100) - (c * 10);
            Debug.Log("d =" + d);
        }

        // A wrong last guess drops the flag, so it stays true only while the most recent submitted
        // guess matched the secret.
        if(randomWXYZ != tahminABCD && tahminde_bulunuldu == true)
        {
            tahminde_bulunuldu = false;
        }

        // Blockers are refreshed from engeller before the keypad lock below, so their visibility
        // follows every BackSpace or digit press from the previous frame.
        EngellerController();
        // Keeps the count from going below zero, so the branches below never see a negative
        // value.
        if (karakterSayaci < 0)
        {
            karakterSayaci = 0;
        }
        // At four digits every digit button is disabled, which keeps i within engeller, and the
        // full guess is captured. For example, the text "5307" gives tahminABCD = 5307. Below
        // four, the buttons are enabled again, so a BackSpace at four digits unlocks the keypad.
        if (karakterSayaci == 4)
        {
            btn1.enabled = false;
            btn2.enabled = false;
            btn3.enabled = false;
            btn4.enabled = false;
            btn5.enabled = false;
            btn6.enabled = false;
            btn7.enabled = false;
            btn8.enabled = false;
            btn9.enabled = false;
            btn0.enabled = false;
            tahminABCD = Convert.ToInt16(iField.text);
            Debug.Log(tahminABCD);
        }
        else if (karakterSayaci < 4)
        {
            btn1.enabled = true;
            btn2.enabled = true;
            btn3.enabled = true;
            btn4.enabled = true;
            btn5.enabled = true;
            btn6.enabled = true;
            btn7.enabled = true;
            btn8.enabled = true;
            btn9.enabled = true;
            btn0.enabled = true;
        }
        
        // Only the values 0 to 2 are mapped; the Btn_N_color methods keep each counter in that
        // range.
        if (renkSayaci1 == 0)
        {
            btn1Text.color = Color.white;
        }
        else if (renkSayaci1 == 1)
        {
            btn1Text.color = Color.red;
        }
        else if (renkSayaci1 == 2)
        {
            btn1Text.color = Color.green;
        }

        if (renkSayaci2 == 0)
        {
            btn2Text.color = Color.white;
        }
        else if (renkSayaci2 == 1)
        {
            btn2Text.color = Color.red;
        }
        else if (renkSayaci2 == 2)
        {
            btn2Text.color = Color.green;
        }

        if (renkSayaci3 == 0)
        {
            btn3Text.color = Color.white;
        }
        else if (renkSayaci3 == 1)
        {
            btn3Text.color = Color.red;
        }
        else if (renkSayaci3 == 2)
        {
            btn3Text.color = Color.green;
        }

        if (renkSayaci4 == 0)
        {
            btn4Text.color = Color.white;
        }
        else if (renkSayaci4 == 1)
        {
            btn4Text.color = Color.red;
        }
        else if (renkSayaci4 == 2)
        {
            btn4Text.color = Color.green;
        }

        if (renkSayaci5 == 0)
        {
            btn5Text.color = Color.white;
        }
        else if (renkSayaci5 == 1)
        {
            btn5Text.color = Color.red;
        }
        else if (renkSayaci5 == 2)
        {
            btn5Text.color = Color.green;
        }

        if (renkSayaci6 == 0)
        {
            btn6Text.color = Color.white;
        }
        else if (renkSayaci6 == 1)
        {
            btn6Text.color = Color.red;
        }
        else if (renkSayaci6 == 2)
        {
            btn6Text.color = Color.green;
        }

        if (renkSayaci7 == 0)
        {
            btn7Text.color = Color.white;
        }
        else if (renkSayaci7 == 1)
        {
            btn7Text.color = Color.red;
        }
        else if (renkSayaci7 == 2)
        {
            btn7Text.color = Color.green;
        }
        if (renkSayaci8 == 0)
        {
            btn8Text.color = Color.white;
        }
        else if (renkSayaci8 == 1)
        {
            btn8Text.color = Color.red;
        }
        else if (renkSayaci8 == 2)
        {
            btn8Text.color = Color.green;
        }
        if (renkSayaci9 == 0)
        {
            btn9Text.color = Color.white;
        }
        else if (renkSayaci9 == 1)
        {
            btn9Text.color = Color.red;
        }
        else if (renkSayaci9 == 2)
        {
            btn9Text.color = Color.green;
        }
        if (renkSayaci0 == 0)
        {
            btn0Text.color = Color.white;
        }
        else if (renkSayaci0 == 1)
        {
            btn0Text.color = Color.red;
        }
        else if (renkSayaci0 == 2)
        {
            btn0Text.color = Color.green;
        }
    }
    /// <summary>
    /// Advances the digit's marking one step and wraps 3 back to 0, giving the cycle white, red,
    /// green, white.
    /// </summary>
    public void Btn_1_color()
    {
        renkSayaci1++;
        if (renkSayaci1 == 3)
        {
            renkSayaci1 = 0;
        }
    }
    public void Btn_2_color()
    {
        renkSayaci2++;
        if (renkSayaci2 == 3)
        {
            renkSayaci2 = 0;
        }
    }
    public void Btn_3_color()
    {
        renkSayaci3++;
        if (renkSayaci3 == 3)
        {
            renkSayaci3 = 0;
        }
    }
    public void Btn_4_color()
    {
        renkSayaci4++;
        if (renkSayaci4 == 3)
        {
            renkSayaci4 = 0;
        }
    }
    public void Btn_5_color()
    {
        renkSayaci5++;
        if (renkSayaci5 == 3)
        {
            renkSayaci5 = 0;
        }
    }
    public void Btn_6_color()
    {
        renkSayaci6++;
        if (renkSayaci6 == 3)
        {
            renkSayaci6 = 0;
        }
    }
    public void Btn_7_color()
    {
        renkSayaci7++;
        if (renkSayaci7 == 3)
        {
            renkSayaci7 = 0;
        }
    }
    public void Btn_8_color()
    {
        renkSayaci8++;
        if (renkSayaci8 == 3)
        {
            renkSayaci8 = 0;
        }
    }
    public void Btn_9_color()
    {
        renkSayaci9++;
        if (renkSayaci9 == 3)
        {
            renkSayaci9 = 0;
        }
    }
    public void Btn_0_color()
    {
        renkSayaci0++;
        if (renkSayaci0 == 3)
        {
            renkSayaci0 = 0;
        }
    }
    /// <summary>
    /// Hides the play canvas and every overlay except the menu canvas. BtnDevamEt is the way back
    /// to the play canvas.
    /// </summary>
    public void MenuButton()
    {
        mainCanvas.enabled = false;
        menuCanvas.enabled = true;
        rulesCanvas.enabled = false;
        tebriklerCanvas.enabled = false;
        basarisizCanvas.enabled = false;
    }
    /// <summary>
    /// Undoes the last digit press. It does nothing when no slot is filled or the field is empty,
    /// so it never pushes i or the count below zero. For example, with "53" and i = 2 it clears
    /// engeller[1], sets i to 1 and the text to "5", and the count drops to 1; Update then works
    /// out a = 5 again.
    /// </summary>
    public void BackSpace()
    {
        Debug.Log(i);
        if (i <= 0 || iField.text.Length == 0)
        {
            return;
        }
        // Clearing the slot lets EngellerController hide that digit's blocker on the next frame.
        engeller[i-1] = null;
        i--;
        iField.text = iField.text.Substring(0, (iField.text.Length - 1));
        karakterSayaci--;
    }
    /// <summary>
    /// Each digit button appends its character, records its blocker in the next engeller slot and
    /// bumps both counters. There is no bound check; it relies on Update disabling the keypad once
    /// four digits are typed, which keeps i at most 4.
    /// </summary>
    public void Button_Bir()
    {
        
        iField.text += "1";
        engeller[i] = image_1;
        i++;
        karakterSayaci++;
    }
    public void Button_iki()
    {
        iField.text += "2";
        engeller[i] = image_2;
        i++;
        karakterSayaci++;
    }
    public void Button_uc()
    {
        iField.text += "3";
        engeller[i] = image_3;
        i++;
        karakterSayaci++;
    }
    public void Button_dort()
    {
        iField.text += "4";
        engeller[i] = image_4;
        i++;
        karakterSayaci++;
    }
    public void Button_bes()
    {
        iField.text += "5";
        engeller[i] = image_5;
        i++;
        karakterSayaci++;
    }
    public void Button_alti()
    {
        iField.text += "6";
        engeller[i] = image_6;
        i++;
        karakterSayaci++;
    }
    public void Button_yedi()
    {
        iField.text += "7";
        engeller[i] = image_7;
        i++;
        karakterSayaci++;
    }
    public void Button_sekiz()
    {
        iField.text += "8";
        engeller[i] = image_8;
        i++;
        karakterSayaci++;
    }
    public void Button_dokuz()
    {
        iField.text += "9";
        engeller[i] = image_9;
        i++;
        karakterSayaci++;
    }
    public void Button_sifir()
    {
        iField.text += "0";
        // The zero button records image_10, the same image EngellerController also shows while the
        // field is empty.
        engeller[i] = image_10;
        i++;
        sifiraBasildi = true;
        karakterSayaci++;
    }
    public void BtnAnaMenu()
    {
        // Loads a scene by build index; which scene each index holds depends on the project's
        // build settings.
        SceneManager.LoadScene(1);
    }
    public void BtnYeniOyun()
    {
        SceneManager.LoadScene(2);
    }
    /// <summary>
    /// Opens the rules canvas. BtnOyunKurallariCikis returns from it to the menu canvas.
    /// </summary>
    public void BtnOyunKurallari()
    {
        mainCanvas.enabled = false;
        menuCanvas.enabled = false;
        rulesCanvas.enabled = true;
        tebriklerCanvas.enabled = false;
    }
    public void BtnIpucu()
    {

        if (ipucuGosterildi == true) // İpucu açılmışsa tekrar açamaz( sadece 1 kez kullanılabilir.)
        {
            return;
        }
        else if (tebrikler == true || tahminSayaci == 10 || sonucGosterildi == true)
        {
            menuCanvas.enabled = true;
            mainCanvas.enabled = false;

           
        }
        else
        {
            mainCanvas.enabled = true;
            menuCanvas.enabled = false;
            rulesCanvas.enabled = false;
            tebriklerCanvas.enabled = false;
            // The hint reveals only the first secret digit and leaves x, y and z as letters.
            // ipucuGosterildi blocks any second use.
            buttonWXYZ.text = string.Empty + w + "  x  y  z";
            ipucuGosterildi = true;

            // Giving both language variants of the hint button image_1's material marks the hint
            // as used, whichever set is showing.
            ipucuBtn.image.material = image_1.material;
            ipucuBtnEN.image.material = image_1.material;
        }
    }
    /// <summary>
    /// Returns from the menu to the play canvas. If the most recent guess won, it also brings up
    /// the small congratulation image and its button.
    /// </summary>
    public void BtnDevamEt()
    {
        mainCanvas.enabled = true;
        menuCanvas.enabled = false;
        rulesCanvas.enabled = false;
        tebriklerCanvas.enabled = false;
        if (randomWXYZ == tahminABCD && tahminde_bulunuldu == true)
        {
            Mini_Tebrikler.enabled = true;
            btn_MiniTebrikler.enabled = true;
        }
    }
    public void BtnCikis()
    {
        Application.Quit();
    }
    public void BtnOyunKurallariCikis()
    {
        mainCanvas.enabled = false;
        menuCanvas.enabled = true;
        rulesCanvas.enabled = false;
        tebriklerCanvas.enabled = false;
        
    }
    /// <summary>
    /// Shows the full secret on buttonWXYZ. Setting sonucGosterildi makes BtnIpucu refuse any later
    /// hint.
    /// </summary>
    public void SonucuGoster()
    {
        mainCanvas.enabled = true;
        menuCanvas.enabled = false;
        rulesCanvas.enabled = false;
        tebriklerCanvas.enabled = false;

        buttonWXYZ.text = string.Empty + w + "  " + x + "  " + y + "  " + z;
        sonucGosterildi = true;
        Mini_Tebrikler.enabled = true;
        btn_MiniTebrikler.enabled = true;
    }
    public void WXYZ()
    {
        // Range(int, int) excludes the upper bound, so w is 1..9 and never 0, which keeps the
        // secret a true four-digit number. x, y and z are drawn from 0..9.
        w = UnityEngine.Random.Range(1, 10);
        x = UnityEngine.Random.Range(0, 10);
        // Each later digit is redrawn until it differs from every earlier one, giving four
        // distinct digits. With ten candidates and at most three taken, each loop ends quickly.
        while (w == x)
        {
            x = UnityEngine.Random.Range(0, 10);
        }

        y = UnityEngine.Random.Range(0, 10);
        while (y == w || y == x)
        {
            y = UnityEngine.Random.Range(0, 10);
        }

        z = UnityEngine.Random.Range(0, 10);
        while (z == w || z == x || z == y)
        {
            z = UnityEngine.Random.Range(0, 10);
        }

        // For example, w = 5, x = 3, y = 0 and z = 7 give randomWXYZ = 5307.
        randomWXYZ = (1000 * w + 100 * x + 10 * y + z);
        Debug.Log(randomWXYZ);
    }
    /// <summary>
    /// A press is ignored unless exactly four digits are typed. The guess count is raised before
    /// MNKontrol, so the result lands in the row for this attempt. MNKontrol reads a to d as Update
    /// last computed them from the same four-digit text.
    /// </summary>
    public void Button_TahmindeBulun()
    {
        if (karakterSayaci == 4)
        {
            tahminSayaci++;
            MNKontrol();
            // Each branch fills history row k with the guess and its m and n, and on a match shows
            // the congratulation canvas and adds 11 - k points. With a count above 10 no branch
            // runs, and the guess is only cleared.
            if (tahminSayaci == 1)
            {
                tah1.text = iField.text;
                m1.text = m + string.Empty;
                n1.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 10;
                }
            }
            else if (tahminSayaci == 2)
            {
                tah2.text = iField.text;
                m2.text = m + string.Empty;
                n2.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 9;
                }
            }
            else if (tahminSayaci == 3)
            {
                tah3.text = iField.text;
                m3.text = m + string.Empty;
                n3.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 8;
                }
            }
            else if (tahminSayaci == 4)
            {
                tah4.text = iField.text;
                m4.text = m + string.Empty;
                n4.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 7;
                }
            }
            else if (tahminSayaci == 5)
            {
                tah5.text = iField.text;
                m5.text = m + string.Empty;
                n5.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 6;
                }
            }
            else if (tahminSayaci == 6)
            {
                tah6.text = iField.text;
                m6.text = m + string.Empty;
                n6.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 5;
                }
            }
            else if (tahminSayaci == 7)
            {
                tah7.text = iField.text;
                m7.text = m + string.Empty;
                n7.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 4;
                }
            }
            else if (tahminSayaci == 8)
            {
                tah8.text = iField.text;
                m8.text = m + string.Empty;
                n8.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 3;
                }
            }
            else if (tahminSayaci == 9)
            {
                tah9.text = iField.text;
                m9.text = m + string.Empty;
                n9.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 2;
                }
            }
            else if (tahminSayaci == 10)
            {
                tah10.text = iField.text;
                m10.text = m + string.Empty;
                n10.text = n + string.Empty;
                if (tahminABCD == randomWXYZ)
                {
                    tebriklerCanvas.enabled = true;
                    mainCanvas.enabled = false;
                    tebrikler = true;
                    puan = puan + 1;
                }
                else if (tahminABCD != randomWXYZ)
                {
                    mainCanvas.enabled = false;
                    basarisizCanvas.enabled = true;
                    sonucTxt.text = string.Empty + randomWXYZ;
                }
            }
            // Runs after every counted guess, winning or not, so the field and blockers are ready
            // for the next entry.
            ClearIFieldText();
        }
    }

    /// <summary>
    /// Resets the entry state for a new guess. Emptying iField makes EngellerController show the
    /// zero blocker again, and nulling slots 0 to 3 hides the other blockers. Setting
    /// tahminde_bulunuldu lets Update keep it only when the guess just made was correct.
    /// </summary>
    private void ClearIFieldText()
    {
        iField.text = string.Empty;
        karakterSayaci = 0;
        tahminde_bulunuldu = true;
        engeller[0] = null;
        engeller[1] = null;
        engeller[2] = null;
        engeller[3] = null;
        i = 0;
    }
    public void AnaMenuyeDonBtn()
    {
        SceneManager.LoadScene(1);
    }
    /// <summary>
    /// Closes the end-of-game canvases and reveals the secret through SonucuGoster. Disabling the
    /// submit button and the input field leaves the history readable without allowing new guesses.
    /// </summary>
    public void OyunuInceleBtn()
    {
        basarisizCanvas.enabled = false;
        tebriklerCanvas.enabled = false;
        mainCanvas.enabled = true;
        SonucuGoster();
        tahmindeBulun.enabled = false;
        iField.enabled = false;
        Mini_Tebrikler.enabled = true;
        btn_MiniTebrikler.enabled = true;
    }

    /// <summary>
    /// Each guess position adds at most 1 to m, when it equals the secret digit in the same
    /// position, and at most 1 to n, when it equals one of the other three secret digits. For
    /// example, with secret 5307 and guess 3507, c and d match, so m = 2; a = 3 equals x and b = 5
    /// equals w, so n = 2.
    /// </summary>
    public void MNKontrol()
    {
        m = 0;
        n = 0;
        if (a == w)
            m++;
        if (b == x)
            m++;
        if (c == y)
            m++;
        if (d == z)
            m++;

        if (a == x || a == y || a == z)
            n = n + 1;
        if (b == w || b == y || b == z)
            n = n + 1;
        if (c == w || c == x || c == z)
            n = n + 1;
        if (d == w || d == x || d == y)
            n = n + 1;
    }

    /// <summary>
    /// Shows the blocker image and disables the button for each of the four digits a to d, with
    /// digit 0 mapping to image_10 and btn0. Because positions not yet typed hold 0, any such
    /// position also blocks the zero button.
    /// </summary>
    public void ButtonBlockerControl()
    {
        if (a == 1)
        {
            image_1.enabled = true;
            btn1.enabled = false;
        }
        else if (a == 2)
        {
            image_2.enabled = true;
            btn2.enabled = false;
        }
        else if (a == 3)
        {
            image_3.enabled = true;
            btn3.enabled = false;
        }
        else if (a == 4)
        {
            image_4.enabled = true;
            btn4.enabled = false;
        }
        else if (a == 5)
        {
            image_5.enabled = true;
            btn5.enabled = false;
        }
        else if (a == 6)
        {
            image_6.enabled = true;
            btn6.enabled = false;
        }
        else if (a == 7)
        {
            image_7.enabled = true;
            btn7.enabled = false;
        }
        else if (a == 8)
        {
            image_8.enabled = true;
            btn8.enabled = false;
        }
        else if (a == 9)
        {
            image_9.enabled = true;
            btn9.enabled = false;
        }
        else if (a == 0)
        {
            image_10.enabled = true;
            btn0.enabled = false;
        }

        if (b == 1)
        {
            image_1.enabled = true;
            btn1.enabled = false;
        }
        else if (b == 2)
        {
            image_2.enabled = true;
            btn2.enabled = false;
        }
        else if (b == 3)
        {
            image_3.enabled = true;
            btn3.enabled = false;
        }
        else if (b == 4)
        {
            image_4.enabled = true;
            btn4.enabled = false;
        }
        else if (b == 5)
        {
            image_5.enabled = true;
            btn5.enabled = false;
        }
        else if (b == 6)
        {
            image_6.enabled = true;
            btn6.enabled = false;
        }
        else if (b == 7)
        {
            image_7.enabled = true;
            btn7.enabled = false;
        }
        else if (b == 8)
        {
            image_8.enabled = true;
            btn8.enabled = false;
        }
        else if (b == 9)
        {
            image_9.enabled = true;
            btn9.enabled = false;
        }
        else if (b == 0)
        {
            image_10.enabled = true;
            btn0.enabled = false;
        }

        if (c == 1)
        {
            image_1.enabled = true;
            btn1.enabled = false;
        }
        else if (c == 2)
        {
            image_2.enabled = true;
            btn2.enabled = false;
        }
        else if (c == 3)
        {
            image_3.enabled = true;
            btn3.enabled = false;
        }
        else if (c == 4)
        {
            image_4.enabled = true;
            btn4.enabled = false;
        }
        else if (c == 5)
        {
            image_5.enabled = true;
            btn5.enabled = false;
        }
        else if (c == 6)
        {
            image_6.enabled = true;
            btn6.enabled = false;
        }
        else if (c == 7)
        {
            image_7.enabled = true;
            btn7.enabled = false;
        }
        else if (c == 8)
        {
            image_8.enabled = true;
            btn8.enabled = false;
        }
        else if (c == 9)
        {
            image_9.enabled = true;
            btn9.enabled = false;
        }
        else if (c == 0)
        {
            image_10.enabled = true;
            btn0.enabled = false;
        }

        if (d == 1)
        {
            image_1.enabled = true;
            btn1.enabled = false;
        }
        else if (d == 2)
        {
            image_2.enabled = true;
            btn2.enabled = false;
        }
        else if (d == 3)
        {
            image_3.enabled = true;
            btn3.enabled = false;
        }
        else if (d == 4)
        {
            image_4.enabled = true;
            btn4.enabled = false;
        }
        else if (d == 5)
        {
            image_5.enabled = true;
            btn5.enabled = false;
        }
        else if (d == 6)
        {
            image_6.enabled = true;
            btn6.enabled = false;
        }
        else if (d == 7)
        {
            image_7.enabled = true;
            btn7.enabled = false;
        }
        else if (d == 8)
        {
            image_8.enabled = true;
            btn8.enabled = false;
        }
        else if (d == 9)
        {
            image_9.enabled = true;
            btn9.enabled = false;
        }
        else if (d == 0)
        {
            image_10.enabled = true;
            btn0.enabled = false;
        }
    }

    /// <summary>
    /// Rebuilds blocker visibility from engeller alone: each image_N is shown only if it sits in
    /// one of slots 0 to 3, and is hidden otherwise. Null slots match no image, so BackSpace and
    /// ClearIFieldText hide blockers just by clearing slots.
    /// </summary>
    public void EngellerController()
    {
        if (image_1 == engeller[0] || image_1 == engeller[1] || image_1 == engeller[2] || image_1 == engeller[3])
        {
            image_1.enabled = true;
        }
        else
        {
            image_1.enabled = false;
        }

        if (image_2 == engeller[0] || image_2 == engeller[1] || image_2 == engeller[2] || image_2 == engeller[3])
        {
            image_2.enabled = true;
        }
        else
        {
            image_2.enabled = false;
        }

        if (image_3 == engeller[0] || image_3 == engeller[1] || image_3 == engeller[2] || image_3 == engeller[3])
        {
            image_3.enabled = true;
        }
        else
        {
            image_3.enabled = false;
        }
        if (image_4 == engeller[0] || image_4 == engeller[1] || image_4 == engeller[2] || image_4 == engeller[3])
        {
            image_4.enabled = true;
        }
        else
        {
            image_4.enabled = false;
        }

        if (image_5 == engeller[0] || image_5 == engeller[1] || image_5 == engeller[2] || image_5 == engeller[3])
        {
            image_5.enabled = true;
        }
        else
        {
            image_5.enabled = false;
        }

        if (image_6 == engeller[0] || image_6 == engeller[1] || image_6 == engeller[2] || image_6 == engeller[3])
        {
            image_6.enabled = true;
        }
        else
        {
            image_6.enabled = false;
        }

        if (image_7 == engeller[0] || image_7 == engeller[1] || image_7 == engeller[2] || image_7 == engeller[3])
        {
            image_7.enabled = true;
        }
        else
        {
            image_7.enabled = false;
        }

        if (image_8 == engeller[0] || image_8 == engeller[1] || image_8 == engeller[2] || image_8 == engeller[3])
        {
            image_8.enabled = true;
        }
        else
        {
            image_8.enabled = false;
        }
        if (image_9 == engeller[0] || image_9 == engeller[1] || image_9 == engeller[2] || image_9 == engeller[3])
        {
            image_9.enabled = true;
        }
        else
        {
            image_9.enabled = false;
        }
        // The zero blocker is also shown while the field is empty, which blocks zero as the first
        // digit of a guess.
        if (image_10 == engeller[0] || image_10 == engeller[1] || image_10 == engeller[2] || image_10 == engeller[3] || iField.text == string.Empty)
        {
            image_10.enabled = true;
        }
        else
        {
            image_10.enabled = false;
        }

    }
}
