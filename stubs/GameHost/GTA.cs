// Stand-in for the game's script API: only the types and members that the script uses.
using System;
using System.Windows.Forms;
using GTA.Math;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event KeyEventHandler KeyDown, KeyUp;
        public int Interval { get; set; }

        internal void RaiseTick() { Tick?.Invoke(this, EventArgs.Empty); }

        internal void RaiseKey(Keys key)
        {
            var e = new KeyEventArgs(key);
            KeyDown?.Invoke(this, e);
            KeyUp?.Invoke(this, e);
        }
    }

    public class Ped
    {
        public Vector3 Position;
        public bool IsAlive = true, IsInHeli, IsInPlane, IsInAir;
        internal bool InVehicle;
        public bool IsInVehicle() { return InVehicle; }
    }

    public class Vehicle { }

    public static class Game
    {
        public static class Player
        {
            public static readonly Ped Character = new Ped();
        }
    }

    public static class UI
    {
        /// <summary>
        /// Prints the text to standard output and ignores the duration; the game shows it on screen
        /// for that many milliseconds.
        /// </summary>
        public static void ShowSubtitle(string text, int duration) { Console.WriteLine(text); }
    }
}

namespace GTA.Math
{
    public struct Vector3 { public float X, Y, Z; }
}

namespace GTA.Native
{
    static class Function { }
}
