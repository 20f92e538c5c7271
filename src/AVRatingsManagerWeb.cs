/*
 * Web ratings manager keeps every behaviour of the base class unchanged.
 */
using UnityEngine;

public class AVRatingsManagerWeb : AVRatingsManager
{
}
