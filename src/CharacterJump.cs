/*
 * Declares two enums, RotateC and GUIComponent, with no logic of their own.
 */
using UnityEngine;

public enum RotateC{
	Classic,
	Accelerometer,
	gyroscope,
}

public enum GUIComponent{
	Health,
	Bullet,
	Clip,
	Init,
}
