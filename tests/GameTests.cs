/*
 * Drives the stubbed engine frame by frame to check a scene button and a sorting component through
 * their timed effects. Each test builds objects, steps Frame with chosen delays and asserts state
 * between steps. The stub's static scene list and clock are never reset, so objects and time carry
 * over from one test to the next.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.MonoBehaviour;

public class GameTests
{
    [Fact]
    public void ButtonClearsParticlesPopsAndLoadsItsScene()
    {
        new GameObject().AddComponent<GM>();
        new GameObject().tag = "Particle";
        var button = new GameObject().AddComponent<btn_loadScene>();
        button.scene = btn_loadScene.SCENE.GAME2;
        // The first frame runs GM's Awake, so GM.current is set before the click.
        Frame(0.1f);
        button.gameObject.SendMessage("OnMouseDown");
        Assert.Empty(GameObject.FindGameObjectsWithTag("Particle"));
        Assert.False(paraGlobal.EnableParticle);
        Frame(0.25f);
        Assert.Equal(1.2f, button.transform.localScale.x);
        Frame(0.25f);
        Assert.Equal("man2", Application.loadedLevelName);
        Assert.True(paraGlobal.EnableParticle);
    }

    [Fact]
    public void SortingLayerSetsOrderAndEndsItsObject()
    {
        var sorting = new GameObject { tag = "Life" }.AddComponent<SortingLayer>();
        sorting.IsSortLayer = sorting.IsDestroy = true;
        sorting.layer = 3;
        sorting.timeLife = 1;
        Frame(0.1f);
        // These frames add up to the one-second timeLife, yet the tagged object must still exist;
        // it must be gone only after 0.2 s more.
        Frame(0.9f);
        Assert.Equal(3, sorting.renderer.sortingOrder);
        Assert.Single(GameObject.FindGameObjectsWithTag("Life"));
        Frame(0.2f);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Life"));
    }
}
