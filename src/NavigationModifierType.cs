/*
 * Bit flags for the modifier keys and mouse buttons held while a navigation event happened;
 * Mask covers every defined bit.
 */
namespace GstVideo
{
	using System;

	[Version("1.22")]
	[Flags]
	public enum NavigationModifierType
	{
		None = 0x0,
		ShiftMask = 0x1,
		LockMask = 0x2,
		ControlMask = 0x4,
		Mod1Mask = 0x8,
		Mod2Mask = 0x10,
		Mod3Mask = 0x20,
		Mod4Mask = 0x40,
		Mod5Mask = 0x80,
		Button1Mask = 0x100,
		Button2Mask = 0x200,
		Button3Mask = 0x400,
		Button4Mask = 0x800,
		Button5Mask = 0x1000,
		SuperMask = 0x4000000,
		HyperMask = 0x8000000,
		MetaMask = 0x10000000,
		Mask = 0x1C001FFF,
	}
}
