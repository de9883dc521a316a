/*
 * Drives a six-string instrument screen. musicChange loads one of five chord clip sets, or the
 * EMPTY set, into the AudioSources of the six btn entries and marks the matching nota image, and
 * the PlayMusic methods, Ritm and ArpejMethod then play whatever clips are loaded. The five bool
 * flags and basilanButon hold the toggle state, so pressing the same chord button again clears
 * back to EMPTY. Each string pairs an Anim button, whose GameObject is switched on before its
 * Animation plays, with a Key button animated alongside it. RitmCal and ArpejCal start coroutines
 * and light their buttons, Kes stops every coroutine of this component, and EskiyeDon restores the
 * button sprites.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Every index used below is hard-coded, so btn needs six entries (0 to 5) and nota needs five (0
/// to 4). Each chord array and EMPTY need at least six clips, or the indexing throws
/// IndexOutOfRangeException.
/// </summary>
public class Game : MonoBehaviour {
    /// <summary>
    /// This is the clip set loaded when a chord is toggled off. Element i goes to btn[i]'s
    /// AudioSource, the same layout as the five chord arrays below.
    /// </summary>
    public AudioClip[] EMPTY;
    public AudioClip[] C;
    public AudioClip[] EM;
    public AudioClip[] F;
    public AudioClip[] G;
    public AudioClip[] AM;

    /// <summary>
    /// There is one entry per string, and only their AudioSource components are used. musicChange
    /// swaps the clip on each, and the PlayMusic methods and both coroutines play it.
    /// </summary>
    public Button[] btn;
    /// <summary>
    /// These are indicator images, one per chord in the order C, EM, F, G, AM. musicChange gives
    /// the loaded chord's entry the kahve sprite and the rest beyaz.
    /// </summary>
    public Button[] nota;

    /// <summary>
    /// The Anim/Key pairs go with strings 0 to 5 in order, from First with btn[0] through Six with
    /// btn[5]. Every play activates the Anim object and runs the Animation component on both
    /// buttons, and Kes stops the AudioSource on each Key button.
    /// </summary>
    public Button FirstAnim;
    public Button FirstKey;
    public Button SecondAnim;
    public Button SecondKey;
    public Button ThreeAnim;
    public Button ThreeKey;
    public Button FourAnim;
    public Button FourKey;
    public Button FiveAnim;
    public Button FiveKey;
    public Button SixAnim;
    public Button SixKey;
    /// <summary>
    /// Kes plays this button's AudioSource after silencing the Key buttons, and Ritm also plays it
    /// between its second and third strums.
    /// </summary>
    public Button KesKey;


    /// <summary>
    /// These buttons get the isikli sprite when their coroutine starts and return to Seffaf only
    /// through EskiyeDon.
    /// </summary>
    public Button ArpejBtn;
    public Button RitmBtn;

    /// <summary>
    /// beyaz and kahve are used on the nota images, while Seffaf and isikli are used on ArpejBtn
    /// and RitmBtn.
    /// </summary>
    public Sprite beyaz;
    public Sprite kahve;
    public Sprite Seffaf;
    public Sprite isikli;

    /// <summary>
    /// CallAudio assigns this source a random clip from audioSources. With an empty array the index
    /// lookup throws.
    /// </summary>
    public AudioSource randomSound;
    public AudioClip[] audioSources;

    /// <summary>
    /// At most one of these flags is true. Loading a chord sets its own flag and clears the other
    /// four. Pressing the same chord again finds its flag true, so it loads EMPTY and clears the
    /// flag, and the next press loads the chord again.
    /// </summary>
    private bool CkeyBosMu;
    private bool EMkeyBosMu;
    private bool FkeyBosMu;
    private bool GkeyBosMu;
    private bool AMkeyBosMu;
    /// <summary>
    /// Holds the selected object's name during musicChange. It is set back to "EMPTY" when a chord
    /// is cleared.
    /// </summary>
    private string basilanButon = "EMPTY";
    /// <summary>
    /// Counts musicChange calls since the last interstitial; see musicChange for the nine-call
    /// cycle.
    /// </summary>
    int sayac;

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so with three clips the index is
    /// 0, 1 or 2.
    /// </summary>
    void CallAudio()
    {
        randomSound.clip = audioSources[UnityEngine.Random.Range(0, audioSources.Length)];
        randomSound.Play();
    }
    /// <summary>
    /// Silences the Key buttons, ends any running Ritm or ArpejMethod, then plays the KesKey sound.
    /// </summary>
    public void Kes()
    {
        FirstKey.GetComponent<AudioSource>().Stop();
        SecondKey.GetComponent<AudioSource>().Stop();
        ThreeKey.GetComponent<AudioSource>().Stop();
        FourKey.GetComponent<AudioSource>().Stop();
        FiveKey.GetComponent<AudioSource>().Stop();
        SixKey.GetComponent<AudioSource>().Stop();
        // StopAllCoroutines ends every coroutine started by this component, so Ritm and
        // ArpejMethod halt at their current wait. Button sprites stay isikli until EskiyeDon is
        // called.
        StopAllCoroutines();
        KesKey.GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Each call starts a new Ritm. Calling again before the first one finishes runs two in
    /// parallel, so every note sounds twice.
    /// </summary>
    public void RitmCal()
    {
        StartCoroutine(Ritm());
        RitmBtn.GetComponent<Image>().sprite = isikli;
    }

    /// <summary>
    /// Plays five strums over the six strings: down from btn[0] to btn[5], then up, up, down and
    /// up. Strings within a strum are 0.015 s apart and strums are 0.25 s apart, with the KesKey
    /// sound between the second and third. The waits add up to 5 × 0.075 + 5 × 0.25 = 1.625 s.
    /// </summary>
    IEnumerator Ritm()
    {
        // SetActive is called only during the first strum. Later strums rely on the Anim objects
        // still being active.
        FirstAnim.gameObject.SetActive(true);
        FirstAnim.GetComponent<Animation>().Play();
        FirstKey.GetComponent<Animation>().Play();
        // The six AudioSource references are fetched once and reused by every strum. A clip
        // swapped by musicChange while Ritm runs is therefore heard on the next Play of that
        // component.
        AudioSource audio = btn[0].GetComponent<AudioSource>();
        audio.Play();
        // WaitForSeconds resumes on a frame, so each 0.015 s step lasts at least one frame, about
        // 0.017 s at 60 fps.
        yield return new WaitForSeconds(.015f);
        SecondAnim.gameObject.SetActive(true);
        SecondAnim.GetComponent<Animation>().Play();
        SecondKey.GetComponent<Animation>().Play();
        AudioSource audio2 = btn[1].GetComponent<AudioSource>();
        audio2.Play();
        yield return new WaitForSeconds(.015f);
        ThreeAnim.gameObject.SetActive(true);
        ThreeAnim.GetComponent<Animation>().Play();
        ThreeKey.GetComponent<Animation>().Play();
        AudioSource audio3 = btn[2].GetComponent<AudioSource>();
        audio3.Play();
        yield return new WaitForSeconds(.015f);
        FourAnim.gameObject.SetActive(true);
        FourAnim.GetComponent<Animation>().Play();
        FourKey.GetComponent<Animation>().Play();
        AudioSource audio4 = btn[3].GetComponent<AudioSource>();
        audio4.Play();
        yield return new WaitForSeconds(.015f);
        FiveAnim.gameObject.SetActive(true);
        FiveAnim.GetComponent<Animation>().Play();
        FiveKey.GetComponent<Animation>().Play();
        AudioSource audio5 = btn[4].GetComponent<AudioSource>();
        audio5.Play();
        yield return new WaitForSeconds(.015f);
        SixAnim.gameObject.SetActive(true);
        SixAnim.GetComponent<Animation>().Play();
        SixKey.GetComponent<Animation>().Play();
        AudioSource audio6 = btn[5].GetComponent<AudioSource>();
        audio6.Play();
        // Animation.Stop rewinds each animation, so after this block the next strum's Play calls
        // start every animation from its beginning.
        yield return new WaitForSeconds(.25f);
        FirstAnim.GetComponent<Animation>().Stop();FirstKey.GetComponent<Animation>().Stop();
        SecondAnim.GetComponent<Animation>().Stop();SecondKey.GetComponent<Animation>().Stop();
        ThreeAnim.GetComponent<Animation>().Stop();ThreeKey.GetComponent<Animation>().Stop();
        FourAnim.GetComponent<Animation>().Stop();FourKey.GetComponent<Animation>().Stop();
        FiveAnim.GetComponent<Animation>().Stop();FiveKey.GetComponent<Animation>().Stop();
        SixAnim.GetComponent<Animation>().Stop();SixKey.GetComponent<Animation>().Stop();

        // The second strum runs back from btn[5] to btn[0].
        SixAnim.GetComponent<Animation>().Play();SixKey.GetComponent<Animation>().Play();
        audio6.Play();
        yield return new WaitForSeconds(.015f);
        FiveAnim.GetComponent<Animation>().Play();FiveKey.GetComponent<Animation>().Play();
        audio5.Play();
        yield return new WaitForSeconds(.015f);
        FourAnim.GetComponent<Animation>().Play();FourKey.GetComponent<Animation>().Play();
        audio4.Play();
        yield return new WaitForSeconds(.015f);
        ThreeAnim.GetComponent<Animation>().Play();ThreeKey.GetComponent<Animation>().Play();
        audio3.Play();
        yield return new WaitForSeconds(.015f);
        SecondAnim.GetComponent<Animation>().Play();SecondKey.GetComponent<Animation>().Play();
        audio2.Play();
        yield return new WaitForSeconds(.015f);
        FirstAnim.GetComponent<Animation>().Play();FirstKey.GetComponent<Animation>().Play();
        audio.Play();
        yield return new WaitForSeconds(.25f);
        // The KesKey sound plays alone, with 0.25 s of silence before and after it, before the
        // third strum.
        KesKey.GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(.25f);
        SixAnim.GetComponent<Animation>().Play();SixKey.GetComponent<Animation>().Play();
        audio6.Play();
        yield return new WaitForSeconds(.015f);
        FiveAnim.GetComponent<Animation>().Play();FiveKey.GetComponent<Animation>().Play();
        audio5.Play();
        yield return new WaitForSeconds(.015f);
        FourAnim.GetComponent<Animation>().Play();FourKey.GetComponent<Animation>().Play();
        audio4.Play();
        yield return new WaitForSeconds(.015f);
        ThreeAnim.GetComponent<Animation>().Play();ThreeKey.GetComponent<Animation>().Play();
        audio3.Play();
        yield return new WaitForSeconds(.015f);
        SecondAnim.GetComponent<Animation>().Play();SecondKey.GetComponent<Animation>().Play();
        audio2.Play();
        yield return new WaitForSeconds(.015f);
        FirstAnim.GetComponent<Animation>().Play();FirstKey.GetComponent<Animation>().Play();
        audio.Play();
        yield return new WaitForSeconds(.25f);

        // This rewinds all twelve animations again before the fourth strum, which runs downward.
        SixAnim.GetComponent<Animation>().Stop();SixKey.GetComponent<Animation>().Stop();
        FiveAnim.GetComponent<Animation>().Stop();FiveKey.GetComponent<Animation>().Stop();
        FourAnim.GetComponent<Animation>().Stop();FourKey.GetComponent<Animation>().Stop();
        ThreeAnim.GetComponent<Animation>().Stop();ThreeKey.GetComponent<Animation>().Stop();
        SecondAnim.GetComponent<Animation>().Stop();SecondKey.GetComponent<Animation>().Stop();
        FirstAnim.GetComponent<Animation>().Stop();FirstKey.GetComponent<Animation>().Stop();

        FirstAnim.GetComponent<Animation>().Play();FirstKey.GetComponent<Animation>().Play();
        audio.Play();
        yield return new WaitForSeconds(.015f);
        SecondAnim.GetComponent<Animation>().Play();SecondKey.GetComponent<Animation>().Play();
        audio2.Play();
        yield return new WaitForSeconds(.015f);
        ThreeAnim.GetComponent<Animation>().Play();ThreeKey.GetComponent<Animation>().Play();
        audio3.Play();
        yield return new WaitForSeconds(.015f);
        FourAnim.GetComponent<Animation>().Play();FourKey.GetComponent<Animation>().Play();
        audio4.Play();
        yield return new WaitForSeconds(.015f);
        FiveAnim.GetComponent<Animation>().Play();FiveKey.GetComponent<Animation>().Play();
        audio5.Play();
        yield return new WaitForSeconds(.015f);
        SixAnim.GetComponent<Animation>().Play();SixKey.GetComponent<Animation>().Play();
        audio6.Play();
        yield return new WaitForSeconds(.25f);
        // This is the last rewind, before the final upward strum.
        FirstAnim.GetComponent<Animation>().Stop(); FirstKey.GetComponent<Animation>().Stop();
        SecondAnim.GetComponent<Animation>().Stop(); SecondKey.GetComponent<Animation>().Stop();
        ThreeAnim.GetComponent<Animation>().Stop(); ThreeKey.GetComponent<Animation>().Stop();
        FourAnim.GetComponent<Animation>().Stop(); FourKey.GetComponent<Animation>().Stop();
        FiveAnim.GetComponent<Animation>().Stop(); FiveKey.GetComponent<Animation>().Stop();
        SixAnim.GetComponent<Animation>().Stop(); SixKey.GetComponent<Animation>().Stop();

        // The coroutine ends as soon as btn[0] plays, without stopping the animations or resetting
        // RitmBtn's sprite.
        SixAnim.GetComponent<Animation>().Play();SixKey.GetComponent<Animation>().Play();
        audio6.Play();
        yield return new WaitForSeconds(.015f);
        FiveAnim.GetComponent<Animation>().Play();FiveKey.GetComponent<Animation>().Play();
        audio5.Play();
        yield return new WaitForSeconds(.015f);
        FourAnim.GetComponent<Animation>().Play();FourKey.GetComponent<Animation>().Play();
        audio4.Play();
        yield return new WaitForSeconds(.015f);
        ThreeAnim.GetComponent<Animation>().Play();ThreeKey.GetComponent<Animation>().Play();
        audio3.Play();
        yield return new WaitForSeconds(.015f);
        SecondAnim.GetComponent<Animation>().Play();SecondKey.GetComponent<Animation>().Play();
        audio2.Play();
        yield return new WaitForSeconds(.015f);
        FirstAnim.GetComponent<Animation>().Play();FirstKey.GetComponent<Animation>().Play();
        audio.Play();
    }

    /// <summary>
    /// Like RitmCal, every call starts another ArpejMethod alongside any already running.
    /// </summary>
    public void ArpejCal()
    {
        StartCoroutine(ArpejMethod());
        ArpejBtn.GetComponent<Image>().sprite = isikli;
    }

    /// <summary>
    /// Only the sprites are reset here. Running coroutines continue, so without Kes the pattern
    /// keeps playing while its button looks off.
    /// </summary>
    public void EskiyeDon()
    {
        ArpejBtn.GetComponent<Image>().sprite = Seffaf;
        RitmBtn.GetComponent<Image>().sprite = Seffaf;        
    }
    /// <summary>
    /// Plays single strings 0.2 s apart in the order btn[0], 3, 4, 5, 4, 3, 1, 3, 4, 5. That gives
    /// ten notes over 9 × 0.2 = 1.8 s, and btn[2] and the Three pair are never used.
    /// </summary>
    IEnumerator ArpejMethod()
    {
        FirstAnim.gameObject.SetActive(true);
        FirstAnim.GetComponent<Animation>().Play();
        FirstKey.GetComponent<Animation>().Play();
        AudioSource audio = btn[0].GetComponent<AudioSource>();
        audio.Play();
        yield return new WaitForSeconds(.2f);
        FourAnim.gameObject.SetActive(true);
        FourAnim.GetComponent<Animation>().Play();
        FourKey.GetComponent<Animation>().Play();
        AudioSource audio4 = btn[3].GetComponent<AudioSource>();
        audio4.Play();
        yield return new WaitForSeconds(.2f);
        FiveAnim.gameObject.SetActive(true);
        FiveAnim.GetComponent<Animation>().Play();
        FiveKey.GetComponent<Animation>().Play();
        AudioSource audio5 = btn[4].GetComponent<AudioSource>();
        audio5.Play();
        yield return new WaitForSeconds(.2f);
        // btn[5] starts together with the Five rewind just below, and the following wait covers
        // both.
        SixAnim.gameObject.SetActive(true);
        SixAnim.GetComponent<Animation>().Play();
        SixKey.GetComponent<Animation>().Play();
        AudioSource audio6 = btn[5].GetComponent<AudioSource>();
        audio6.Play();

        // Stopping rewinds the Five animation, so its Play 0.2 s later starts from the beginning.
        FiveAnim.GetComponent<Animation>().Stop();
        FiveKey.GetComponent<Animation>().Stop();

        yield return new WaitForSeconds(.2f);
        FiveAnim.GetComponent<Animation>().Play();
        FiveKey.GetComponent<Animation>().Play();
        audio5.Play();
        yield return new WaitForSeconds(.2f);
        FourAnim.GetComponent<Animation>().Play();
        FourKey.GetComponent<Animation>().Play();
        audio4.Play();
        yield return new WaitForSeconds(.2f);
        // This is SecondAnim's first use in the pattern, so it is activated here.
        SecondAnim.gameObject.SetActive(true);
        SecondAnim.GetComponent<Animation>().Play();
        SecondKey.GetComponent<Animation>().Play();
        AudioSource audio2 = btn[1].GetComponent<AudioSource>();
        audio2.Play();
        yield return new WaitForSeconds(.2f);
        FourAnim.GetComponent<Animation>().Play();
        FourKey.GetComponent<Animation>().Play();
        audio4.Play();
        yield return new WaitForSeconds(.2f);
        FiveAnim.GetComponent<Animation>().Play();
        FiveKey.GetComponent<Animation>().Play();
        audio5.Play();
        yield return new WaitForSeconds(.2f);
        // This is the final note. The coroutine ends without stopping animations or resetting
        // ArpejBtn's sprite.
        SixAnim.GetComponent<Animation>().Play();
        SixKey.GetComponent<Animation>().Play();
        audio6.Play();

    }

    /// <summary>
    /// Serves all five chord buttons. It reads which button was pressed from the EventSystem
    /// instead of taking a parameter.
    /// </summary>
    public void musicChange()
    {
        // Starting from 0, calls 1 through 8 only increment. Call 9 makes sayac 9, passes the
        // check and resets it to 0, so an interstitial shows once every nine calls.
        sayac++;
        if (sayac > 8)
        {
            // Requires an active object named "AdsPanel" that carries this component. Otherwise
            // Find returns null and the chained call throws before sayac is reset, which skips the
            // rest of this method and retries on the next call.
            GameObject.Find("AdsPanel").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
            sayac = 0;
        }
        // Range(0, 8) returns 0 to 7. Values 0, 4 and 7 each call CallAudio, so an extra random
        // clip plays on 3 of 8 calls on average.
        int rand = UnityEngine.Random.Range(0,8);
        if (rand == 0)
        {
            CallAudio();
        }
        else if (rand == 4)
        {
            CallAudio();
        }
        else if (rand == 7)
        {
            CallAudio();
        }
        // The chord is chosen by the selected GameObject's name, so the chord buttons must be
        // named exactly "Ckey", "EMkey", "Fkey", "Gkey" and "AMkey". Any other name leaves the
        // clips unchanged; with no selection at all the name lookup throws.
        basilanButon = EventSystem.current.currentSelectedGameObject.name;
        // Every chord branch below follows the same pattern. Only the clip array differs, along
        // with the nota index that gets kahve: C 0, EM 1, F 2, G 3, AM 4.
        if (basilanButon == "Ckey")
        {
            // A false flag means C is not the loaded chord, either because nothing is loaded or
            // because another chord is. Both cases load C directly.
            if (!CkeyBosMu)
            {
                btn[0].GetComponent<AudioSource>().clip = C[0];
                btn[1].GetComponent<AudioSource>().clip = C[1];
                btn[2].GetComponent<AudioSource>().clip = C[2];
                btn[3].GetComponent<AudioSource>().clip = C[3];
                btn[4].GetComponent<AudioSource>().clip = C[4];
                btn[5].GetComponent<AudioSource>().clip = C[5];
                // nota[0] marks C. The other four are reset so a previous chord's mark disappears.
                nota[0].GetComponent<Image>().sprite = kahve;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = beyaz;
                // Clearing the other flags lets a later press of the previous chord load it again
                // instead of clearing.
                CkeyBosMu = true;
                EMkeyBosMu = false;
                FkeyBosMu = false;
                GkeyBosMu = false;
                AMkeyBosMu = false;
            }
            else
            {
                // On a second consecutive press of C, every string gets its EMPTY clip and all
                // indicators go to beyaz.
                btn[0].GetComponent<AudioSource>().clip = EMPTY[0];
                btn[1].GetComponent<AudioSource>().clip = EMPTY[1];
                btn[2].GetComponent<AudioSource>().clip = EMPTY[2];
                btn[3].GetComponent<AudioSource>().clip = EMPTY[3];
                btn[4].GetComponent<AudioSource>().clip = EMPTY[4];
                btn[5].GetComponent<AudioSource>().clip = EMPTY[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = beyaz;
                // For example, C, C, C loads C, clears to EMPTY, then loads C again. C, G, C loads
                // C, then G, then C, because loading G cleared CkeyBosMu.
                CkeyBosMu = false;
                basilanButon = "EMPTY";
            }
            
        }
        else if(basilanButon == "EMkey")
        {
            // EM works the same way as C and marks nota[1].
            if (!EMkeyBosMu)
            {
                btn[0].GetComponent<AudioSource>().clip = EM[0];
                btn[1].GetComponent<AudioSource>().clip = EM[1];
                btn[2].GetComponent<AudioSource>().clip = EM[2];
                btn[3].GetComponent<AudioSource>().clip = EM[3];
                btn[4].GetComponent<AudioSource>().clip = EM[4];
                btn[5].GetComponent<AudioSource>().clip = EM[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = kahve;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = beyaz;
                EMkeyBosMu = true;
                CkeyBosMu = false;
                FkeyBosMu = false;
                GkeyBosMu = false;
                AMkeyBosMu = false;
            }
            else
            {
                btn[0].GetComponent<AudioSource>().clip = EMPTY[0];
                btn[1].GetComponent<AudioSource>().clip = EMPTY[1];
                btn[2].GetComponent<AudioSource>().clip = EMPTY[2];
                btn[3].GetComponent<AudioSource>().clip = EMPTY[3];
                btn[4].GetComponent<AudioSource>().clip = EMPTY[4];
                btn[5].GetComponent<AudioSource>().clip = EMPTY[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = beyaz;
                EMkeyBosMu = false;
                basilanButon = "EMPTY";
            }
        }
        else if (basilanButon == "Fkey")
        {
            // F works the same way and marks nota[2].
            if (!FkeyBosMu)
            {
                btn[0].GetComponent<AudioSource>().clip = F[0];
                btn[1].GetComponent<AudioSource>().clip = F[1];
                btn[2].GetComponent<AudioSource>().clip = F[2];
                btn[3].GetComponent<AudioSource>().clip = F[3];
                btn[4].GetComponent<AudioSource>().clip = F[4];
                btn[5].GetComponent<AudioSource>().clip = F[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = kahve;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = beyaz;
                FkeyBosMu = true;
                CkeyBosMu = false;
                EMkeyBosMu = false;
                GkeyBosMu = false;
                AMkeyBosMu = false;
            }
            else
            {
                btn[0].GetComponent<AudioSource>().clip = EMPTY[0];
                btn[1].GetComponent<AudioSource>().clip = EMPTY[1];
                btn[2].GetComponent<AudioSource>().clip = EMPTY[2];
                btn[3].GetComponent<AudioSource>().clip = EMPTY[3];
                btn[4].GetComponent<AudioSource>().clip = EMPTY[4];
                btn[5].GetComponent<AudioSource>().clip = EMPTY[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = beyaz;
                FkeyBosMu = false;
                basilanButon = "EMPTY";
            }
        }
        else if (basilanButon == "Gkey")
        {
            // G works the same way and marks nota[3].
            if (!GkeyBosMu)
            {
                btn[0].GetComponent<AudioSource>().clip = G[0];
                btn[1].GetComponent<AudioSource>().clip = G[1];
                btn[2].GetComponent<AudioSource>().clip = G[2];
                btn[3].GetComponent<AudioSource>().clip = G[3];
                btn[4].GetComponent<AudioSource>().clip = G[4];
                btn[5].GetComponent<AudioSource>().clip = G[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = kahve;
                nota[4].GetComponent<Image>().sprite = beyaz;
                GkeyBosMu = true;
                EMkeyBosMu = false;
                FkeyBosMu = false;
                CkeyBosMu = false;
                AMkeyBosMu = false;
            }
            else
            {
                btn[0].GetComponent<AudioSource>().clip = EMPTY[0];
                btn[1].GetComponent<AudioSource>().clip = EMPTY[1];
                btn[2].GetComponent<AudioSource>().clip = EMPTY[2];
                btn[3].GetComponent<AudioSource>().clip = EMPTY[3];
                btn[4].GetComponent<AudioSource>().clip = EMPTY[4];
                btn[5].GetComponent<AudioSource>().clip = EMPTY[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = beyaz;
                GkeyBosMu = false;
                basilanButon = "EMPTY";
            }
        }
        else if (basilanButon == "AMkey")
        {
            // AM works the same way and marks nota[4].
            if (!AMkeyBosMu)
            {
                btn[0].GetComponent<AudioSource>().clip = AM[0];
                btn[1].GetComponent<AudioSource>().clip = AM[1];
                btn[2].GetComponent<AudioSource>().clip = AM[2];
                btn[3].GetComponent<AudioSource>().clip = AM[3];
                btn[4].GetComponent<AudioSource>().clip = AM[4];
                btn[5].GetComponent<AudioSource>().clip = AM[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = kahve;
                AMkeyBosMu = true;
                EMkeyBosMu = false;
                FkeyBosMu = false;
                GkeyBosMu = false;
                CkeyBosMu = false;
            }
            else
            {
                btn[0].GetComponent<AudioSource>().clip = EMPTY[0];
                btn[1].GetComponent<AudioSource>().clip = EMPTY[1];
                btn[2].GetComponent<AudioSource>().clip = EMPTY[2];
                btn[3].GetComponent<AudioSource>().clip = EMPTY[3];
                btn[4].GetComponent<AudioSource>().clip = EMPTY[4];
                btn[5].GetComponent<AudioSource>().clip = EMPTY[5];
                nota[0].GetComponent<Image>().sprite = beyaz;
                nota[1].GetComponent<Image>().sprite = beyaz;
                nota[2].GetComponent<Image>().sprite = beyaz;
                nota[3].GetComponent<Image>().sprite = beyaz;
                nota[4].GetComponent<Image>().sprite = beyaz;
                AMkeyBosMu = false;
                basilanButon = "EMPTY";
            }
        }
    }

    /// <summary>
    /// Plays string 0 with whatever clip its AudioSource currently holds. Before any chord press,
    /// that is the clip the component started with.
    /// </summary>
    public void PlayMusicOne()
    {
        FirstAnim.gameObject.SetActive(true);
        FirstAnim.GetComponent<Animation>().Play();
        FirstKey.GetComponent<Animation>().Play();
        // AudioSource.Play restarts a clip that is already playing, so a quick second press
        // retriggers the note instead of layering it.
        btn[0].GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// PlayMusicTwo through PlayMusicSix repeat this for btn[1] to btn[5] with the matching
    /// Anim/Key pair, and PlayMusicTree is the one for btn[2].
    /// </summary>
    public void PlayMusicTwo()
    {
        SecondAnim.gameObject.SetActive(true);
        SecondAnim.GetComponent<Animation>().Play();
        SecondKey.GetComponent<Animation>().Play();
        btn[1].GetComponent<AudioSource>().Play();
    }
    public void PlayMusicTree()
    {
        ThreeAnim.gameObject.SetActive(true);
        ThreeAnim.GetComponent<Animation>().Play();
        ThreeKey.GetComponent<Animation>().Play();
        btn[2].GetComponent<AudioSource>().Play();
    }
    public void PlayMusicFour()
    {
        FourAnim.gameObject.SetActive(true);
        FourAnim.GetComponent<Animation>().Play();
        FourKey.GetComponent<Animation>().Play();
        btn[3].GetComponent<AudioSource>().Play();
    }
    public void PlayMusicFive()
    {
        FiveAnim.gameObject.SetActive(true);
        FiveAnim.GetComponent<Animation>().Play();
        FiveKey.GetComponent<Animation>().Play();
        btn[4].GetComponent<AudioSource>().Play();
    }
    public void PlayMusicSix()
    {
        SixAnim.gameObject.SetActive(true);
        SixAnim.GetComponent<Animation>().Play();
        SixKey.GetComponent<Animation>().Play();
        btn[5].GetComponent<AudioSource>().Play();
    }


}
