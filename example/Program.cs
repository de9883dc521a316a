/*
 * Builds a scene of named objects with every field of Game wired to its buttons, audio sources,
 * clips and sprites, then drives that scene from standard input. A background thread reads lines
 * into a queue. The main loop clicks at most one named button a frame, then steps PlayerLoop by a
 * sixtieth of a second and sleeps for one frame. BuildScene must run first: it resets PlayerLoop
 * and sets EventSystem.current, which Click reads. The loop ends once input has closed, the queue
 * is empty and the last step found no coroutine running.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Does the host's part that Unity would: builds the scene, clicks the buttons named on standard
/// input and runs the frame loop at 60 frames a second.
/// </summary>
public class Program {
    /// <summary>
    /// One frame of the host clock, 1/60 s or about 16.7 ms, used both to step PlayerLoop and to
    /// sleep between frames.
    /// </summary>
    private const float FrameTime = 1f / 60;

    /// <summary>
    /// The reader thread fills this queue and the main loop drains it, one line a frame; the
    /// concurrent queue lets both threads use it without a lock.
    /// </summary>
    private static ConcurrentQueue<string> typed = new ConcurrentQueue<string>();
    /// <summary>
    /// Set by the reader thread once standard input closes; volatile so the main loop sees the
    /// write.
    /// </summary>
    private static volatile bool inputEnded;

    public static void Main()
    {
        Game game = BuildScene();
        Thread reader = new Thread(ReadInput);
        reader.IsBackground = true;
        reader.Start();
        bool running = false;
        while (true)
        {
            // Read before the dequeue: the reader enqueues every line before it sets the flag, so
            // if the flag was already set and the queue is then empty, no line can still arrive.
            bool ended = inputEnded;
            string name;
            if (typed.TryDequeue(out name))
            {
                Click(game, name);
            }
            else if (ended && !running)
            {
                // Only stops when input is done, the queue is drained and the previous step
                // reported no coroutine, so a pattern started by the last click still plays out.
                break;
            }
            // The clock moves on even on frames without input, which is what lets waiting
            // coroutines resume.
            running = PlayerLoop.Step(FrameTime);
            Thread.Sleep(TimeSpan.FromSeconds(FrameTime));
        }
    }

    private static void ReadInput()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Trim drops surrounding spaces and a trailing carriage return, which would otherwise
            // keep the name from matching a case in Click.
            typed.Enqueue(line.Trim());
        }
        inputEnded = true;
    }

    /// <summary>
    /// Builds the scene that Unity would load, with every field of Game set.
    /// </summary>
    public static Game BuildScene()
    {
        // Every GameObject adds itself to PlayerLoop.objects, so resetting first keeps an earlier
        // scene's objects, coroutines and clock out of this one; the tests build one scene per
        // test.
        PlayerLoop.Reset();
        GameObject host = new GameObject("Game");
        Game game = host.AddComponent<Game>();
        game.randomSound = host.AddComponent<AudioSource>();
        // Clip names count from 1: Clips("EMPTY", 6) gives EMPTY1 to EMPTY6, with index 0 holding
        // EMPTY1.
        game.EMPTY = Clips("EMPTY", 6);
        game.C = Clips("C", 6);
        game.EM = Clips("EM", 6);
        game.F = Clips("F", 6);
        game.G = Clips("G", 6);
        game.AM = Clips("AM", 6);
        game.audioSources = Clips("Sound", 3);
        game.beyaz = new Sprite("beyaz");
        game.kahve = new Sprite("kahve");
        game.Seffaf = new Sprite("Seffaf");
        game.isikli = new Sprite("isikli");

        // btn[i] is the Key button of string i: the strings play from btn and Kes stops the Keys.
        string[] strings = { "First", "Second", "Three", "Four", "Five", "Six" };
        game.btn = new Button[6];
        Button[] anims = new Button[6];
        for (int i = 0; i < 6; i++)
        {
            game.btn[i] = NewButton(strings[i] + "Key");
            // Each string starts on its EMPTY clip, and the AudioSource takes the button's name,
            // so it prints as "FirstKey plays EMPTY1".
            game.btn[i].gameObject.AddComponent<AudioSource>().clip = game.EMPTY[i];
            game.btn[i].gameObject.AddComponent<Animation>();
            anims[i] = NewButton(strings[i] + "Anim");
            anims[i].gameObject.AddComponent<Animation>();
            // Inactive at start, so GameObject.Find passes over it until SetActive(true) is called
            // on it.
            anims[i].gameObject.SetActive(false);
        }
        game.FirstKey = game.btn[0];
        game.SecondKey = game.btn[1];
        game.ThreeKey = game.btn[2];
        game.FourKey = game.btn[3];
        game.FiveKey = game.btn[4];
        game.SixKey = game.btn[5];
        game.FirstAnim = anims[0];
        game.SecondAnim = anims[1];
        game.ThreeAnim = anims[2];
        game.FourAnim = anims[3];
        game.FiveAnim = anims[4];
        game.SixAnim = anims[5];

        string[] chords = { "Ckey", "EMkey", "Fkey", "Gkey", "AMkey" };
        game.nota = new Button[5];
        for (int i = 0; i < 5; i++)
        {
            // These names are the ones that Click's chord cases pass to GameObject.Find.
            game.nota[i] = NewButton(chords[i]);
            game.nota[i].gameObject.AddComponent<Image>().sprite = game.beyaz;
        }
        game.RitmBtn = NewButton("RitmBtn");
        game.RitmBtn.gameObject.AddComponent<Image>().sprite = game.Seffaf;
        game.ArpejBtn = NewButton("ArpejBtn");
        game.ArpejBtn.gameObject.AddComponent<Image>().sprite = game.Seffaf;
        game.KesKey = NewButton("KesKey");
        game.KesKey.gameObject.AddComponent<AudioSource>().clip = new AudioClip("Kes");

        new GameObject("AdsPanel").AddComponent<GoogleMobileAdsDemoScript>();
        // Click selects chord buttons through EventSystem.current, so it must be set before the
        // first click.
        EventSystem.current = new GameObject("EventSystem").AddComponent<EventSystem>();
        return game;
    }

    private static AudioClip[] Clips(string set, int count)
    {
        AudioClip[] clips = new AudioClip[count];
        for (int i = 0; i < count; i++)
        {
            clips[i] = new AudioClip(set + (i + 1));
        }
        return clips;
    }

    private static Button NewButton(string name)
    {
        return new GameObject(name).AddComponent<Button>();
    }

    /// <summary>
    /// Clicks the button of that name as Unity's Button would, running its handler.
    /// </summary>
    public static void Click(Game game, string name)
    {
        switch (name)
        {
            case "Ckey":
            case "EMkey":
            case "Fkey":
            case "Gkey":
            case "AMkey":
                // As a Unity Button click would, the chord's object becomes the current selection
                // before musicChange runs.
                EventSystem.current.SetSelectedGameObject(GameObject.Find(name));
                game.musicChange();
                break;
            case "FirstKey":
                game.PlayMusicOne();
                break;
            case "SecondKey":
                game.PlayMusicTwo();
                break;
            case "ThreeKey":
                game.PlayMusicTree();
                break;
            case "FourKey":
                game.PlayMusicFour();
                break;
            case "FiveKey":
                game.PlayMusicFive();
                break;
            case "SixKey":
                game.PlayMusicSix();
                break;
            case "RitmBtn":
                game.RitmCal();
                break;
            case "ArpejBtn":
                game.ArpejCal();
                break;
            case "KesKey":
                // Ending the patterns also puts out their lit buttons.
                game.Kes();
                game.EskiyeDon();
                break;
            default:
                // An unknown name is reported and skipped, and the frame loop goes on.
                Console.WriteLine("No button is named \"" + name + "\"");
                break;
        }
    }
}
