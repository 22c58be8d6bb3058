// A plain stand-in for Unity's engine, not Unity itself: the components and assets the game's scripts
// use. Nothing is drawn or heard; each keeps only the state the scripts read back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class GUISkin : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Collider : Component
	{
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;

		public void Stop() => isPlaying = false;
	}

	/// <summary>
	/// One clip plays at a time: Play replaces the one playing. Clips have no length here; one plays
	/// until it is stopped or replaced.
	/// </summary>
	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public string playingClip { get; private set; }

		public void Play(string animation) => playingClip = animation;

		public void Stop(string name)
		{
			if (playingClip == name)
				playingClip = null;
		}

		public bool IsPlaying(string name) => playingClip == name;

		public AnimationState this[string name] => states.TryGetValue(name, out var state) ? state : states[name] = new AnimationState();

		internal override Component CopyTo(GameObject owner)
		{
			var copy = (Animation)base.CopyTo(owner);
			copy.states = states.ToDictionary(s => s.Key, s => new AnimationState { speed = s.Value.speed });
			return copy;
		}
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material[] materials = new Material[0];
		public Material material => materials[0];

		internal override Component CopyTo(GameObject owner)
		{
			var copy = (Renderer)base.CopyTo(owner);
			copy.materials = materials.Select(m => new Material { name = m.name, color = m.color }).ToArray();
			return copy;
		}
	}

	/// <summary>Mass 1; a force acts for one fixed step of 0.02 s. The frame loop moves the body.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;

		public void AddForce(Vector3 force) => velocity = velocity + force * 0.02f;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>Pixels from the bottom-left and z units ahead, in perspective, to the world.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			double halfHeight = position.z * Math.Tan(fieldOfView * Math.PI / 360);
			double halfWidth = halfHeight * Screen.width / Screen.height;
			var local = new Vector3((float)((2.0 * position.x / Screen.width - 1) * halfWidth), (float)((2.0 * position.y / Screen.height - 1) * halfHeight), position.z);
			return transform.position + transform.rotation * local;
		}
	}
}
