/*
 * Scene tests for the elnerex helpers, each building the named objects those helpers look up and
 * then stepping the host clock. The tween test starts every tween at once, then checks mid-way
 * values after 5 frames and end values after 25, 35 and 50. The switch test flips each component
 * off and then back on. The sound test records which single audio source starts after each call,
 * and checks where particle effects land and when they fire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ralsanix;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ElnerexTests : HostTest
{
    /// <summary>The eighteen click sounds that elnerex.click picks from.</summary>
    internal const string Clicks = "click-1|click-2|click-3|click-4|click-5|click-6|click-7|click-8|click-9|click-10|click-11|Click-12|click_1|click_2|click_3|click_4|click_5|click_6";

    /// <summary>
    /// Only hosts the particles_1 coroutine, since StartCoroutine needs some MonoBehaviour on an
    /// active object.
    /// </summary>
    public class Runner : MonoBehaviour { }

    /// <summary>
    /// Looks the source up by object name, so every name used must have been made with an
    /// AudioSource first.
    /// </summary>
    static AudioSource Audio(string name) => GameObject.Find(name).GetComponent<AudioSource>();

    [Fact]
    public void TweensMoveTurnScaleShakePopAndFollowAPath()
    {
        // The board is offset by (10,1) so the expected positions show which moves are applied
        // relative to the parent: "a" at (1,2) ends at world (11,3).
        var board = Make("Board");
        board.transform.position = new Vector3(10, 1, 0);
        var b = Make("b", board);
        Make("a", board);
        Make("c", board);
        elnerex.move("a", 1, 2, 0.5f);
        elnerex.move_x(b, 3, 0.5f);
        elnerex.move_y("c", 5, 0.5f);
        Make("spinner");
        elnerex.rotate("spinner", 90, 0.5f);
        var wheel = Make("wheel");
        // Without a duration this keeps turning: after 5 frames the wheel reads 70 degrees, and
        // the last frame of the test checks it is still moving.
        elnerex.rotate_by(wheel, 1);
        Make("balloon");
        elnerex.scale("balloon", 2, 3, 0.5f);
        var jelly = Make("jelly");
        // Shake works on localScale, with amplitude 0.2 on x and 0.1 on y, so it must stay within
        // those bounds of 1, leave z alone and change x.
        elnerex.shake(jelly, 0.2f, 0.1f, 0.5f);
        var star = Make("star");
        elnerex.pop_up("star");
        // The path is found by its pathName, and the car's expected positions lie on the two
        // nodes, from (4,0) up to (4,3).
        var road = Make("road", typeof(iTweenPath)).GetComponent<iTweenPath>();
        road.pathName = "road";
        road.nodes.AddRange(new[] { new Vector3(4, 0, 0), new Vector3(4, 3, 0) });
        var car = Make("car");
        elnerex.move_path("car", "road", 1f);

        // Five frames is mid-way through the 0.5 second tweens; the next 20 frames let them
        // finish.
        Host.Frames(5);
        Assert.Equal(70f, wheel.transform.eulerAngles.z, 0.01f);
        Vector3 shaken = jelly.transform.localScale;
        Assert.True(Math.Abs(shaken.x - 1) <= 0.2f && Math.Abs(shaken.y - 1) <= 0.1f && shaken.z == 1 && shaken.x != 1);
        Host.Frames(20);
        AssertAt(11, 3, GameObject.Find("a"));
        AssertAt(13, 1, b);
        AssertAt(10, 5, GameObject.Find("c"));
        Assert.Equal(90f, GameObject.Find("spinner").transform.eulerAngles.z, 0.01f);
        Assert.Equal(new Vector3(2, 3, 1), GameObject.Find("balloon").transform.localScale);
        // Pop-up keeps running, and after 25 frames its scale reads 0.8, until pop_Stop puts the
        // scale back to one.
        Assert.Equal(0.8f, star.transform.localScale.x, 0.001f);
        AssertAt(3.5f, 0, car);
        elnerex.pop_Stop(star);
        Host.Frames(10);
        Assert.Equal(Vector3.one, star.transform.localScale);
        // At frame 25 the car is still heading for (4,0), at frame 35 it has turned up the second
        // leg, and at frame 50 it rests on the last node.
        AssertAt(4, 0.9f, car);
        Host.Frames(15);
        AssertAt(4, 3, car);
        float z = wheel.transform.eulerAngles.z;
        Host.Frame();
        Assert.NotEqual(z, wheel.transform.eulerAngles.z);
    }

    [Fact]
    public void SwitchesTurnCollidersButtonsSpritesAnimatorsAndUiButtonsOffAndOn()
    {
        // One object carries the four switchable components, so State reads all of them from the
        // same place.
        var go = Make("switch", typeof(BoxCollider), typeof(tk2dButton), typeof(SpriteRenderer), typeof(Animator));
        var ui = Make("ui", typeof(Button));
        bool[] State() => new[] { go.GetComponent<BoxCollider>().enabled, go.GetComponent<tk2dButton>().enabled,
            go.GetComponent<SpriteRenderer>().enabled, go.GetComponent<Animator>().enabled, ui.GetComponent<Button>().interactable };

        elnerex.col_off("switch");
        elnerex.but_off(go);
        elnerex.sprite_off("switch");
        elnerex.animator_off(go);
        elnerex.canvas_non_interratable("ui");
        elnerex.layer("switch", 7);
        // A new bool[5] is five false values, so every switch must be off here, and layer must
        // have set the sprite's sorting order.
        Assert.Equal(new bool[5], State());
        Assert.Equal(7, go.GetComponent<SpriteRenderer>().sortingOrder);

        elnerex.col_on(go);
        elnerex.but_on("switch");
        elnerex.sprite_on(go);
        elnerex.animator_on("switch");
        elnerex.canvas_interratable(ui);
        elnerex.sorting_order(go, -2);
        Assert.Equal(Enumerable.Repeat(true, 5), State());
        Assert.Equal(-2, go.GetComponent<SpriteRenderer>().sortingOrder);
    }

    [Fact]
    public void SoundsPlayTheirSourcesAndParticlesBurstWhereAsked()
    {
        const string praise = "Amazing|Amazing you did it|Fantastic|Great job|Nice work|Very good|Outstanding|Splendid";
        // The praise voices and the effect sounds are made too, so a click that played one of them
        // would fail Assert.Single below.
        MakeAll(Clicks + "|" + praise + "|particles_3|particle_1", typeof(AudioSource));
        MakeAll("last_2 (1)|Hit_03|particles_set_1|smoke", typeof(ParticleSystem));
        var all = (Clicks + "|" + praise).Split('|');
        var heard = new HashSet<string>();
        // Each turn stops every source, clicks once and records the one source left playing. If
        // each of the eighteen sounds were equally likely, 400 clicks would miss one with a chance
        // near 2e-9.
        for (int i = 0; i < 400; i++)
        {
            foreach (var name in all) Audio(name).Stop();
            elnerex.click();
            heard.Add(Assert.Single(all, n => Audio(n).isPlaying));
        }
        Assert.Equal(Clicks.Split('|').OrderBy(n => n), heard.OrderBy(n => n));

        // The voices are listed in the same order as the names in praise, so Zip pairs each call
        // with the sound it must play.
        Action[] voices = { elnerex.amazing, elnerex.amazing_u, elnerex.fantastic, elnerex.good_job, elnerex.nice, elnerex.very_good, elnerex.outstanding, elnerex.splendid };
        foreach (var (voice, name) in voices.Zip(praise.Split('|')))
        {
            foreach (var n in all) Audio(n).Stop();
            voice();
            Assert.Equal(name, Assert.Single(all, n => Audio(n).isPlaying));
        }

        elnerex.particles_3();
        Assert.True(Audio("particles_3").isPlaying && GameObject.Find("last_2 (1)").GetComponent<ParticleSystem>().isPlaying);
        var target = Make("target");
        target.transform.position = new Vector3(2, -1, 0);
        elnerex.hit(target);
        AssertAt(2, -1, GameObject.Find("Hit_03"));
        Assert.True(GameObject.Find("Hit_03").GetComponent<ParticleSystem>().isPlaying);
        elnerex.particle_play("smoke");
        Assert.True(GameObject.Find("smoke").GetComponent<ParticleSystem>().isPlaying);
        elnerex.particle_stop(GameObject.Find("smoke"));
        Assert.False(GameObject.Find("smoke").GetComponent<ParticleSystem>().isPlaying);

        // particles_3 above already started this system; stopping it lets the checks below see
        // when particles_1 restarts it.
        GameObject.Find("last_2 (1)").GetComponent<ParticleSystem>().Stop();
        Make("runner", typeof(Runner)).GetComponent<Runner>().StartCoroutine(elnerex.particles_1());
        Assert.True(Audio("particle_1").isPlaying && GameObject.Find("particles_set_1").GetComponent<ParticleSystem>().isPlaying);
        // By 1.9 seconds the coroutine has not yet fired the second burst; by 2.1 seconds it has.
        Host.Run(1.9f);
        Assert.False(GameObject.Find("last_2 (1)").GetComponent<ParticleSystem>().isPlaying);
        Host.Run(0.2f);
        Assert.True(GameObject.Find("last_2 (1)").GetComponent<ParticleSystem>().isPlaying);
    }
}
