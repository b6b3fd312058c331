using System;
using UnityEngine;

// What happens to the character's velocity when moving to a different platform?
[System.Serializable]
public enum MovementTransferOnJump {
	None = 0, // The character will maintain current world space velocity
	InitTransfer = 1, // When jumping off, the platforms velocity will be transferred once
	PermaTransfer = 2, // As long as you're on the platform, its velocity will be transferred
	PermaLocked = 3, // The player is like a part of the platform (e.g. when standing on a rotating disc)
}
