/*
 * Empty UIWindow subclass that GuideManager opens as the mask for force nodes.
 */
using UnityEngine;
using BELROREN;

public class GuideMaskWindow : UIWindow 
{
    
}
