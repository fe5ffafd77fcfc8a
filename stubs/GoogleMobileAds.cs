// Stand-in for the Google Mobile Ads SDK, an ad service that can't be had here: no network. Each
// load is answered with an ad at the host's next frame, and what would show is printed.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api {

	public enum AdSize { SmartBanner }

	public enum AdPosition { Bottom }

	public class AdRequest {
		public class Builder {
			public AdRequest Build () {
				return new AdRequest();
			}
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs {
		public string Message;
	}

	// What BannerView and InterstitialAd share: their events, and the answers the service still owes.
	public abstract class Ad {
		static readonly List<Action> pending = new List<Action>();
		protected bool loaded;

		public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed;
#pragma warning disable CS0067 // This service always answers with an ad, and no player leaves through it.
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		public event EventHandler<EventArgs> AdLeftApplication;
#pragma warning restore CS0067

		// Answered at the next frame, as the real service answers later, never inside LoadAd.
		public void LoadAd (AdRequest request) {
			pending.Add(() => {
				loaded = true;
				Shown();
				AdLoaded?.Invoke(this, EventArgs.Empty);
			});
		}

		protected virtual void Shown () {
		}

		// Opens the ad now; the player closes it at the next frame.
		protected void Open () {
			AdOpened?.Invoke(this, EventArgs.Empty);
			pending.Add(() => {
				AdClosing?.Invoke(this, EventArgs.Empty);
				AdClosed?.Invoke(this, EventArgs.Empty);
			});
		}

		// The host calls this once a frame. What the answers raise waits for the next frame.
		public static void DeliverPending () {
			Action[] answers = pending.ToArray();
			pending.Clear();
			foreach (Action answer in answers)
				answer();
		}
	}

	public class BannerView : Ad {
		readonly AdSize size;
		readonly AdPosition position;

		public BannerView (string adUnitId, AdSize size, AdPosition position) {
			this.size = size;
			this.position = position;
		}

		protected override void Shown () {
			Console.WriteLine("Banner shows: " + size + " at " + position);
		}

		public void Destroy () {
			Console.WriteLine("Banner removed");
		}
	}

	public class InterstitialAd : Ad {
		public InterstitialAd (string adUnitId) {
		}

		public bool IsLoaded () {
			return loaded;
		}

		public void Show () {
			Console.WriteLine("Interstitial shows");
			Open();
		}

		public void Destroy () {
			loaded = false;
		}
	}
}
