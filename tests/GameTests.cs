/*
 * Checks Game's behaviour by building the scene and clicking buttons, then reading Game's fields
 * and the lines printed on standard output. xUnit makes a new instance for each test, so the
 * constructor gives every test a fresh scene and its own output buffer. Each printed line starts
 * with the engine clock to three decimals. The tests build the lines they expect with Format and
 * compare them. Run advances that clock in 1 ms steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in engine's state is static, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of Game, through the scene and the clicks of the start, reading what Game set
/// and what the stand-ins print.
/// </summary>
public class GameTests {
    private static readonly string[] Keys = { "FirstKey", "SecondKey", "ThreeKey", "FourKey", "FiveKey", "SixKey" };
    private static readonly string[] Chords = { "Ckey", "EMkey", "Fkey", "Gkey", "AMkey" };

    private StringWriter output = new StringWriter();
    private Game game;

    public GameTests()
    {
        // Output is redirected before BuildScene, so nothing printed by the scene goes to the real
        // console.
        Console.SetOut(output);
        game = Program.BuildScene();
        // Drops the lines the sprite assignments printed during BuildScene, so each test reads
        // only what its own clicks cause.
        output.GetStringBuilder().Clear();
    }

    private List<string> Lines()
    {
        // RemoveEmptyEntries drops the empty piece after the final newline.
        return new List<string>(output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// Steps the player loop a millisecond at a time for that long, so waits keep their written length.
    /// </summary>
    private void Run(double seconds)
    {
        // Steps are counted by rounding, so Run(.5) makes exactly 500 steps of 0.001f and leaves
        // the clock at 0.500, ready for the next click.
        for (int i = 0; i < Math.Round(seconds * 1000); i++)
        {
            PlayerLoop.Step(0.001f);
        }
    }

    /// <summary>
    /// The printed lines that hold that text, in order.
    /// </summary>
    private List<string> LinesWith(string text)
    {
        List<string> found = new List<string>();
        foreach (string line in Lines())
        {
            if (line.Contains(text))
            {
                found.Add(line);
            }
        }
        return found;
    }

    /// <summary>
    /// lit is the index of the chord button expected to show kahve; -1 means every chord button
    /// shows beyaz.
    /// </summary>
    private void AssertChord(string set, int lit)
    {
        for (int i = 0; i < 6; i++)
        {
            // The six strings must hold set1 to set6 in order, e.g. C1 on FirstKey.
            Assert.Equal(set + (i + 1), game.btn[i].GetComponent<AudioSource>().clip.name);
        }
        for (int i = 0; i < 5; i++)
        {
            Assert.Equal(i == lit ? "kahve" : "beyaz", game.nota[i].GetComponent<Image>().sprite.name);
        }
    }

    [Fact]
    public void ChordKeyLoadsItsClipsAndASecondTapEmptiesTheStrings()
    {
        Program.Click(game, "Ckey");
        AssertChord("C", 0);
        Program.Click(game, "EMkey");
        AssertChord("EM", 1);
        // Tapping C again after EM selects C afresh; only a second tap in a row on the same chord
        // empties the strings.
        Program.Click(game, "Ckey");
        AssertChord("C", 0);
        Program.Click(game, "Ckey");
        AssertChord("EMPTY", -1);
    }

    [Fact]
    public void EachStringPlaysItsOwnClipAndAnimations()
    {
        Program.Click(game, "FirstKey");
        // Before any chord tap, a string plays its EMPTY clip at clock 0.
        Assert.Contains("0.000 FirstKey plays EMPTY1", Lines());
        Program.Click(game, "Gkey");
        for (int i = 0; i < 6; i++)
        {
            string anim = Keys[i].Replace("Key", "Anim");
            output.GetStringBuilder().Clear();
            Program.Click(game, Keys[i]);
            // Within one click the order must be the Anim button's animation, then the Key's
            // animation, then its G clip.
            Assert.Equal(new[] { "0.000 " + anim + " animates", "0.000 " + Keys[i] + " animates",
                "0.000 " + Keys[i] + " plays G" + (i + 1) }, Lines());
            Assert.NotNull(GameObject.Find(anim));
        }
    }

    [Fact]
    public void StrumSweepsDownUpMuteUpDownUp()
    {
        Program.Click(game, "RitmBtn");
        Run(2);
        Assert.Equal("isikli", game.RitmBtn.GetComponent<Image>().sprite.name);
        List<string> expected = new List<string>();
        // Each array is one sweep of string numbers; null is the mute tap that plays the Kes clip.
        int[][] sweeps = { new[] { 1, 2, 3, 4, 5, 6 }, new[] { 6, 5, 4, 3, 2, 1 }, null,
            new[] { 6, 5, 4, 3, 2, 1 }, new[] { 1, 2, 3, 4, 5, 6 }, new[] { 6, 5, 4, 3, 2, 1 } };
        // Trace: strings in a sweep sound 0.015 s apart, and the next sweep begins 0.25 s after
        // the last string. So the first sweep runs from 0.000 to 0.075 and the second starts at
        // 0.325. The whole pattern ends at 1.625, inside Run(2).
        double time = 0;
        foreach (int[] sweep in sweeps)
        {
            if (sweep == null)
            {
                expected.Add(Format(time) + " KesKey plays Kes");
                time += .25;
                continue;
            }
            foreach (int n in sweep)
            {
                expected.Add(Format(time) + " " + Keys[n - 1] + " plays EMPTY" + n);
                time += .015;
            }
            time += .25 - .015;
        }
        Assert.Equal(expected, LinesWith("Key plays "));
    }

    [Fact]
    public void FingerpickedPatternPlaysItsStringsAFifthOfASecondApart()
    {
        Program.Click(game, "ArpejBtn");
        Run(3);
        Assert.Equal("isikli", game.ArpejBtn.GetComponent<Image>().sprite.name);
        // Ten notes 0.2 s apart, so the last sounds at 1.800, inside Run(3).
        int[] order = { 1, 4, 5, 6, 5, 4, 2, 4, 5, 6 };
        List<string> expected = new List<string>();
        for (int i = 0; i < order.Length; i++)
        {
            // Format rounds away float error, e.g. 3 * .2 = 0.6000000000000001 prints as 0.600.
            expected.Add(Format(i * .2) + " " + Keys[order[i] - 1] + " plays EMPTY" + order[i]);
        }
        Assert.Equal(expected, LinesWith("Key plays "));
    }

    [Fact]
    public void MuteStopsTheStringsAndTheStrum()
    {
        Program.Click(game, "RitmBtn");
        // The clock reads 0.500 when KesKey is clicked, in the middle of the strum.
        Run(.5);
        output.GetStringBuilder().Clear();
        Program.Click(game, "KesKey");
        foreach (string key in Keys)
        {
            Assert.Contains("0.500 " + key + " stops", Lines());
        }
        Assert.Equal(new[] { "0.500 KesKey plays Kes" }, LinesWith("Key plays "));
        // Step returns false, so no coroutine is left running after the mute.
        Assert.False(PlayerLoop.Step(0.001f));
        Run(2);
        // Two more seconds bring no further string sound, so the strum did not resume.
        Assert.Equal(new[] { "0.500 KesKey plays Kes" }, LinesWith("Key plays "));
    }

    [Fact]
    public void MuteKeyPutsOutBothPatternLights()
    {
        Program.Click(game, "RitmBtn");
        Program.Click(game, "ArpejBtn");
        Program.Click(game, "KesKey");
        Assert.Equal("Seffaf", game.RitmBtn.GetComponent<Image>().sprite.name);
        Assert.Equal("Seffaf", game.ArpejBtn.GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void EveryNinthChordTapShowsAnInterstitial()
    {
        for (int tap = 1; tap <= 18; tap++)
        {
            // tap % 5 steps to a different chord on each tap, starting at EMkey, so no tap is a
            // repeat of the one before.
            Program.Click(game, Chords[tap % 5]);
            // Integer division gives the expected ad count: 0 for taps 1 to 8, 1 from tap 9, 2 at
            // tap 18.
            Assert.Equal(tap / 9, LinesWith("AdsPanel shows an interstitial ad").Count);
        }
    }

    [Fact]
    public void SomeChordTapsPlayARandomExtraSound()
    {
        int taps = 400;
        for (int tap = 0; tap < taps; tap++)
        {
            Program.Click(game, "Ckey");
        }
        // Lines from the Game object's own AudioSource, the one BuildScene assigns to randomSound.
        List<string> sounds = LinesWith("Game plays ");
        // With 400 taps, the extra sound must come on at least one tap and be absent on at least
        // one.
        Assert.InRange(sounds.Count, 1, taps - 1);
        // Each of the three clips is picked: the upper bound of the pick is excluded, not short.
        for (int i = 1; i <= 3; i++)
        {
            Assert.Contains("0.000 Game plays Sound" + i, sounds);
        }
    }

    private static string Format(double time)
    {
        // Invariant culture and the same pattern as PlayerLoop.Print, so expected and printed
        // times match text for text.
        return time.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
    }
}
