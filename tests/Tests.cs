/*
 * Loads the plug-in once as the loader does, then plays enemy events and reads what music plays.
 */
using ProperMusicFix;
using UnityEngine;
using Xunit;

/// <summary>
/// Loads the plug-in once and checks which music enemy events start: battle music only when a face
/// part joins a living enemy, and clean music on the first limp of an enemy that requested music,
/// but not on a repeat or after death.
/// </summary>
public class Tests
{
    /// <summary>
    /// The static initializer runs Load once, so both tests share one MusicManager and each test
    /// clears playing before the steps it checks.
    /// </summary>
    static readonly MusicManager music = Load();

    static MusicManager Load()
    {
        GameObject host = new GameObject();
        host.AddComponent<ProperMusicFixPlugin>();
        return host.AddComponent<MusicManager>();
    }

    static Enemy Spawn()
    {
        GameObject body = new GameObject();
        // Added first because HandleStandardDeath finds it with GetComponent, and without it that
        // call throws.
        body.AddComponent<EnemyIdentifier>();
        return body.AddComponent<Enemy>();
    }

    [Fact]
    public void Battle()
    {
        Enemy dead = Spawn();
        dead.HandleStandardDeath();
        music.playing = null;
        dead.gameObject.AddComponent<MaliciousFace>();
        // An object with no Enemy at all.
        new GameObject().AddComponent<MaliciousFace>();
        Assert.Null(music.playing);
        Spawn().gameObject.AddComponent<MaliciousFace>();
        Assert.Equal("battle music", music.playing);
    }

    [Fact]
    public void Clean()
    {
        Enemy enemy = Spawn();
        enemy.musicRequested = true;
        music.playing = null;
        enemy.GoLimp(false);
        Assert.Equal("clean music", music.playing);
        music.playing = null;
        enemy.GoLimp(false);
        Assert.Null(music.playing);
        enemy.musicRequested = true;
        enemy.HandleStandardDeath();
        enemy.GoLimp(false);
        Assert.Null(music.playing);
    }
}
