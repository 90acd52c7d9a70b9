/*
 * Declares the four skill kinds as an enum internal to the assembly.
 */
using UnityEngine;
using DemoObserver;

enum skills
{
	x2,
	pow,
	hp,
	ulti
}
