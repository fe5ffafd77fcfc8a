// Stand-in for the iTween animation library, which can't be had here: a small working PunchScale.
using System;
using System.Collections.Generic;
using UnityEngine;

public class iTween {
	// The punch running on each object: when it started, how long it lasts, its size, and the
	// scale it swings around.
	static readonly Dictionary<GameObject, (float start, float time, Vector3 amount, Vector3 rest)> punches = new();

	// Swings the scale around the one it had by a decaying oscillation of size amount, for time
	// seconds, then rests there again. A call while a punch runs on target leaves it running; one
	// after it ended starts the next.
	public static void PunchScale (GameObject target, Vector3 amount, float time) {
		bool punched = punches.TryGetValue(target, out var punch);
		if (!punched || Time.time - punch.start >= punch.time)
			punches[target] = punch = (Time.time, time, amount, punched ? punch.rest : target.transform.localScale);
		float done = (Time.time - punch.start) / punch.time;
		float swing = MathF.Sin(done * 4 * MathF.PI) * (1 - done);
		target.transform.localScale = new Vector3(punch.rest.x + punch.amount.x * swing,
			punch.rest.y + punch.amount.y * swing, punch.rest.z + punch.amount.z * swing);
	}
}
