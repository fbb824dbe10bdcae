/*
 * Schedules a one-shot callback at a given clock time with a System.Timers.Timer and keeps a
 * localized end-time label. ResetTimer detaches, stops and drops the timer, and ActiveTimer
 * reports whether one is held.
 */
using System;
using System.Timers;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Sound.Services
{
	public class TimerService : ITimerService
	{
		readonly ITextProvider _textProvider;
		Timer _soundTimer;
		string _timerEndTime;
		Action _callback;

		string ITimerService.TimerEndTime => _timerEndTime;

		public TimerService()
		{
			_textProvider = Locator.Current.GetService<ITextProvider>();
		}

		public bool ActiveTimer() => _soundTimer != null;

		public void SetSoundTimer(DateTime time, Action callback)
		{
			_soundTimer = new Timer();
			DateTime now = DateTime.Now;
			_callback = callback;
			_timerEndTime = time.ToString("HH:mm") + " " + _textProvider.GetText("ClockUnit");
			// The label is formatted before this shift. A time already past rolls to tomorrow: at
			// 23:00, 06:30 gives a 7.5-hour interval.
			if (time < now)
				time = time.AddDays(1);
			TimeSpan timeDifference = time - now;
			_soundTimer.Interval = timeDifference.TotalMilliseconds;
			_soundTimer.Elapsed += OnTimedEvent;
			// Fires once per SetSoundTimer call.
			_soundTimer.AutoReset = false;
			_soundTimer.Enabled = true;
		}

		public void ResetTimer()
		{
			if (_soundTimer != null)
			{
				_soundTimer.Elapsed -= OnTimedEvent;
				_soundTimer.Stop();
				_soundTimer = null;
			}
		}

		void OnTimedEvent(object source, ElapsedEventArgs e)
		{
			_callback.Invoke();
		}
	}
}
