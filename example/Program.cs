/*
 * The start: does the loader's part (loads the plug-in) and the game's (a music manager and one
 * enemy), then plays each word on the command line on that enemy: request, maurice, death, limp.
 */
using ProperMusicFix;
using UnityEngine;

GameObject host = new GameObject();
host.AddComponent<ProperMusicFixPlugin>();
host.AddComponent<MusicManager>();
GameObject body = new GameObject();
body.AddComponent<EnemyIdentifier>();
Enemy enemy = body.AddComponent<Enemy>();
foreach (string word in args)
{
    System.Console.WriteLine(word);
    if (word == "request") enemy.musicRequested = true;
    if (word == "maurice") body.AddComponent<MaliciousFace>();
    if (word == "death") enemy.HandleStandardDeath();
    if (word == "limp") enemy.GoLimp(false);
}
