/*
 * A game script whose constructor registers per-tick and key handlers, while its fields keep the
 * player, flags, last coordinates and current vehicle between ticks.
 */
using GTA;
using System;
using System.Windows.Forms;
using GTA.Math;


public partial class GTAvMAPCoord : Script {
    Ped player;
    string poslednjaCMD;
    Boolean modUkljucen = false;
    Boolean Nasoigraca = false;
    string text;
    string parePoslate;
    string zapisati;
    string LokacijaFajlova = @"C:\Users\Player\gtaModDataPass"; // lokacija gde ce se cuvati koordinate
    float stariX = 0.0f;
    float stariY = 0.0f;
    float stariZ = 0.0f;
    Boolean IgracUVozilu = false;
    Vehicle voziloUKomJeIgrac;

    Boolean vehInv = false;
    Boolean invVeh1stTime = true;
    Boolean samojednom = true;

    public GTAvMAPCoord() {
        Tick += OnTick;
        KeyDown += OnKeyDown;
        KeyUp += OnKeyUp;
        // Ticks are spaced about 27 ms apart, so OnTick runs roughly 37 times a second.
        Interval = 27;
    }
}
