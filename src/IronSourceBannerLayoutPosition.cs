/*
 * Two enums numbered from 1, so neither has a member equal to 0.
 */
using UnityEngine;

public enum IronSourceBannerPosition
{
	TOP = 1,BOTTOM = 2, 
}

public enum IronSourceBannerSize
{
	BANNER = 1,LARGE_BANNER = 2,RECTANGLE_BANNER = 3
}
