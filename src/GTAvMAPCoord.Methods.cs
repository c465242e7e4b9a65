/*
 * Each tick refreshes the player character and, while the mod is on and the player is alive,
 * writes the player's position to a file whenever it has moved far enough in X or Y from the last
 * written point. The distance that counts as far enough depends on whether the player is on foot,
 * airborne, or in a heli, plane or other vehicle. Releasing PageDown flips the on/off flag. Two
 * string helpers shift characters by three in opposite directions.
 */
using System;
using System.IO;
using GTA;
using System.Windows.Forms;
using GTA.Math;
using GTA.Native;

public partial class GTAvMAPCoord : Script
{
    #region
    void PosaljiKordinate()
    {
        
        // Nasoigraca and player are set by OnTick immediately before this runs.
        if (modUkljucen && player.IsAlive && Nasoigraca)
        {
            try
            {

                float x = player.Position.X;
                float y = player.Position.Y;
                float z = player.Position.Z;
                // The initial 5 is always replaced by one of the branches below.
                int koliko = 5;
                if (player.IsInVehicle())
                {
                    if (player.IsInHeli)
                    {
                        koliko = 22;
                    }
                    else if(player.IsInPlane)
                    {
                        koliko = 37;
                    }
                    else
                    {
                        koliko = 12;
                    }
                }
                else
                {
                    if (player.IsInAir)
                    {
                        koliko = 18;
                    }
                    else
                    {
                        koliko = 4;
                    }
                }
                // Only X and Y are tested, though Z is still saved; for example, in a plane the
                // threshold is 37, so moving stariX from 100 to 130 writes nothing, while moving
                // to 140 writes.
                if (Math.Abs(stariX - x) > koliko || Math.Abs(stariY - y) > koliko)
                {
                    zapisati = "xx:" + x + "yy:" + y + "zz:" + z ;
                    // WriteAllText replaces the file, so it holds only the latest position.
                    File.WriteAllText(LokacijaFajlova + "\\cGtaMod.tellaren",zapisati);
                    stariX = x;
                    stariY = y;
                    stariZ = z;
                }
            }
            catch (Exception ex) { GTA.UI.ShowSubtitle(ex.Message, 1060); }
        }
    }
    #endregion
    void OnTick(object sender, EventArgs e)
    {
        player = Game.Player.Character;
        Nasoigraca = player != null;
        PosaljiKordinate();
    }
    void OnKeyDown(object sender, KeyEventArgs e)
    {
    }

    void OnKeyUp(object sender, KeyEventArgs e)
    {

        if (e.KeyCode == Keys.PageDown)
        {
            ToggleMod();
        }
    }
    void ToggleMod()
    {
        if (modUkljucen)
        {
            modUkljucen = false;
        }
        else
        {
            modUkljucen = true;
        }
        if (modUkljucen)
        {
            GTA.UI.ShowSubtitle("Android RT mod on", 1060);
        }
        else
        {
            GTA.UI.ShowSubtitle("Android RT mod off", 1060);
        }
    }
    string Desifruj(string za_desifrovati)
    {
        char[] karakteri = za_desifrovati.ToCharArray();
        // Every character except the last is shifted, and Desifruj reverses Sifruj; an empty
        // string skips the loop.
        for (int i = 0; i < za_desifrovati.Length - 1; i++)
        {
            karakteri[i] = (char)(karakteri[i] - 3);
        }
        za_desifrovati = new string(karakteri);
        return za_desifrovati;
    }
    string Sifruj(string za_sifrovati)
    {
        char[] karakteri = za_sifrovati.ToCharArray();
        for (int i = 0; i < za_sifrovati.Length - 1; i++)
        {
            karakteri[i] = (char)(karakteri[i] + 3);
        }
        za_sifrovati = new string(karakteri);
        return za_sifrovati;
    }
}
