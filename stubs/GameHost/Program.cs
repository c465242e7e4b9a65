// Stand-in for the game's script host: loads a script DLL, then reads key presses, player moves
// and player states from standard input and ticks every script after each line.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GTA.Math;

namespace GTA
{
    public static class Program
    {
        static readonly string[] States = { "foot", "air", "car", "heli", "plane", "dead" };

        public static void Main(string[] args)
        {
            var scripts = Assembly.LoadFrom(args[0]).GetTypes()
                .Where(t => t.IsSubclassOf(typeof(Script)))
                .Select(t => (Script)Activator.CreateInstance(t)).ToList();
            Ped ped = Game.Player.Character;
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] w = line.Split(' ');
                Keys key;
                if (w.Length == 2 && w[0] == "key" && Enum.TryParse(w[1], out key))
                {
                    // Each key line raises KeyDown and then KeyUp on every script at once, whereas
                    // the game raises KeyUp only when the key is released.
                    scripts.ForEach(s => s.RaiseKey(key));
                }
                else if (w.Length == 4 && w[0] == "pos")
                {
                    ped.Position = new Vector3 { X = float.Parse(w[1]), Y = float.Parse(w[2]), Z = float.Parse(w[3]) };
                }
                else if (w.Length == 1 && States.Contains(w[0]))
                {
                    ped.IsAlive = w[0] != "dead";
                    ped.IsInAir = w[0] == "air";
                    ped.IsInHeli = w[0] == "heli";
                    ped.IsInPlane = w[0] == "plane";
                    ped.InVehicle = ped.IsInHeli || ped.IsInPlane || w[0] == "car";
                }
                else
                {
                    Console.Error.WriteLine("unknown line: " + line);
                    continue;
                }
                foreach (var s in scripts)
                {
                    s.RaiseTick();
                    Thread.Sleep(s.Interval);
                }
            }
        }
    }
}
