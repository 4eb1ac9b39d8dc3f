/*
 * Tracks the "wawa"-tagged objects currently inside this object's trigger volume. It adds each
 * object's id (its name parsed as an integer) and its rigidbody to two lists on entry, and removes
 * them on exit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CatchWaWa : LuaBehaviour
{

    public List<int> GrapIds;
    public List<Rigidbody> rigidbodies;

    public CatchWaWa()
    {
        GrapIds = new List<int>();
        rigidbodies = new List<Rigidbody>();
    }


    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("wawa"))
        {

            // int.Parse throws FormatException if a tagged object's name is not an integer, so
            // every "wawa" object must be named with a number.
            GrapIds.Add(int.Parse(other.name));
            rigidbodies.Add(other.gameObject.GetComponent<Rigidbody>());
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("wawa"))
        {
            int gotId = int.Parse(other.name);
            if (GrapIds.Contains(gotId))
            {
                // List.Remove deletes only the first matching entry, so an id that entered twice
                // still leaves one copy behind.
                GrapIds.Remove(gotId);
            }
            Rigidbody rb = other.gameObject.GetComponent<Rigidbody>();
            if (rigidbodies.Contains(rb))
            {
                rigidbodies.Remove(rb);
            }
        }
    }
}
