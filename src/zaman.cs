/*
 * Each frame, compares the current local hour with nine configured hours and activates h1, h2 or
 * h3 for each match. Nothing is ever deactivated, so an object stays on for the rest of the scene
 * once it has been shown. Unset hour fields default to 0, so they all match midnight.
 */
using UnityEngine;
using System;

public class zaman : MonoBehaviour
{

    public GameObject h1, h2, h3;
    public int h10;
    public int h20;
    public int h30;
    public int h40;
    public int h50;
    public int h60;
    public int h70;
    public int h80;
    public int h90;

    void Update()
    {


        // DateTime.Now.Hour gives the local hour from 0 to 23, so a configured hour outside that
        // range never matches.
        int currentHour = DateTime.Now.Hour;



        // The checks are independent ifs, so when two fields hold the same hour, both of their
        // objects turn on in that frame.
        if (currentHour == h10)
        {
            h1.SetActive(true);

        }

        if (currentHour == h20)
        {
            h2.SetActive(true);

        }

        if (currentHour == h30)
        {
            h3.SetActive(true);

        }


        if (currentHour == h40)
        {
            h1.SetActive(true);

        }

        if (currentHour == h50)
        {
            h3.SetActive(true);

        }


        if (currentHour == h60)
        {
            h3.SetActive(true);

        }

        if (currentHour == h70)
        {
            h1.SetActive(true);

        }


        if (currentHour == h80)
        {
            h3.SetActive(true);

        }

        // The else below belongs only to this check, so it also tests the other hours: h2 turns on
        // in an hour that matches none of the nine.
        if (currentHour == h90)
        {
            h1.SetActive(true);

        }





        else if (currentHour != h10 && currentHour != h20 && currentHour != h30 && currentHour != h40 && currentHour != h50 && currentHour != h60 && currentHour != h70 && currentHour != h80)
        {

            h2.SetActive(true);

        }
    }
}
