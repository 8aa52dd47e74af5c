/*
 * Defines the two gift package qualities, Regular and Rare.
 */
using UnityEngine;

public enum GiftPackageQuality
{
    Regular,
    Rare
}
