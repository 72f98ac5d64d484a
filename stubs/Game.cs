/*
 * Stand-in for the game: the music manager with its singleton, and the enemy parts that the
 * plug-in patches. What music plays is printed and kept in MusicManager.playing.
 */
using System;
using UnityEngine;

public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    public static T Instance;

    protected void Awake() => Instance = (T)this;
}

public class MusicManager : MonoSingleton<MusicManager>
{
    public string playing;

    public void PlayBattleMusic() => Console.WriteLine(playing = "battle music");

    public void PlayCleanMusic() => Console.WriteLine(playing = "clean music");
}

public class EnemyIdentifier : MonoBehaviour
{
    public bool dead;
}

public class MaliciousFace : MonoBehaviour
{
    void OnEnable() { }
}

public class Enemy : MonoBehaviour
{
    public bool musicRequested;

    public void HandleStandardDeath() => GetComponent<EnemyIdentifier>().dead = true;

    public void GoLimp(bool arg) { }
}
