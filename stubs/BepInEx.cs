/*
 * Stand-in for the mod loader: the attribute that names a plug-in, and the base class with its
 * logger, which writes each line to the console.
 */
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected Log Logger = new Log();
    }

    public class Log
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}
