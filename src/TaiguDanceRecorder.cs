/*
 * Taiko-mode recorder that adds nothing to the base dance recorder.
 */
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class TaiguDanceRecorder : DanceRecorder
{
}
