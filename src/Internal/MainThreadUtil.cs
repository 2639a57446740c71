using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PlayerIOClient.Internal
{
	/// <summary>
	/// Runs coroutines on the engine's main thread. Enqueue may be called from any thread; the
	/// queued coroutines are started from Update of a MonoBehaviour on a GameObject made once.
	/// </summary>
	public class MainThreadUtil : MonoBehaviour
	{
		private static readonly object padlock = new object();
		private static readonly Queue<IEnumerator> queue = new Queue<IEnumerator>();
		private static MainThreadUtil instance;

		public static void Enqueue(IEnumerator routine)
		{
			lock (padlock) {
				if (instance == null)
					instance = new GameObject("PlayerIO.MainThreadUtil").AddComponent<MainThreadUtil>();
				queue.Enqueue(routine);
			}
		}

		private void Update()
		{
			while (true) {
				IEnumerator routine;
				lock (padlock) {
					if (queue.Count == 0)
						return;
					routine = queue.Dequeue();
				}
				StartCoroutine(routine);
			}
		}
	}
}
