/*
 * Plays an audio clip passed in as bytes, on a page with play and pause buttons, a progress
 * slider, and elapsed and remaining time labels. The constructor loads the bytes into a new
 * player, reads the length through SetDuration, builds the layout and wires up the taps. Each play
 * starts a one-second Device timer whose callback, OnTimerTick, updates the labels and the slider
 * through shared fields until a pause or the end of the clip clears tick. Both back paths stop and
 * dispose the player before leaving.
 */
using System;
using System.IO;
using fenriRen.BaseElements;
using fenriRen.Helper;
using Plugin.SimpleAudioPlayer;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.OwnViews
{
    internal class AudioPlayerPage : EditContentPage
    {
        private ISimpleAudioPlayer player;
        /// <summary>
        /// While true, each timer tick advances the counters; once it is false, the next tick ends
        /// the timer.
        /// </summary>
        private bool tick;
        /// <summary>
        /// Counts how many timers have been started; a timer keeps running only while its captured
        /// value equals this one.
        /// </summary>
        private int timerGeneration;
        private TimeSpan subTime;
        private TimeSpan addTime;
        /// <summary>
        /// Clip length in whole seconds, which is also the number of ticks the slider needs to go
        /// from 0 to its Maximum of 100.
        /// </summary>
        private int duration;
        private Label startTimeLabel;
        private Label endTimeLabel;
        private Slider slider;

        public AudioPlayerPage(byte[] bytes)
        {
            player = CrossSimpleAudioPlayer.Current;
            startTimeLabel = new BaseLabel()
            {
                FontSize = 12,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.End
            };
            endTimeLabel = new BaseLabel()
            {
                FontSize = 12,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.End
            };
            slider = new Slider() { Maximum = 100 };
            slider.HorizontalOptions = LayoutOptions.FillAndExpand;
            slider.VerticalOptions = LayoutOptions.Center;
            slider.Margin = new Thickness(0, 30, 0, 0);
            slider.ThumbColor = Color.Black;
            slider.MaximumTrackColor = ColorHelper.GetTalraraColor;
            slider.MinimumTrackColor = ColorHelper.GetTappedColor;
            EnableBackButtonOverride = true;
            // A new player instance replaces the one taken from Current, and this new one is what
            // StopAndDisposePlayer disposes.
            player = CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
            using (var stream = new MemoryStream(bytes))
            {
                player.Load(stream);
            }
            SetDuration();
            var playBtn = new Image
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(20),
                Source = "play.png"
            };
            var pauseBtn = new Image
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(20),
                Source = "break1.png"
            };

            var playBtnTapGestureRecognizer = new TapGestureRecognizer();
            var pauseBtnTapGestureRecognizer = new TapGestureRecognizer();
            playBtnTapGestureRecognizer.Tapped += (sender, e) =>
            {
                // A tap while the clip is already playing does nothing, so no extra timer is
                // started.
                if (!player.IsPlaying)
                {
                    player.Play();
                    // Each play starts a fresh timer, guarded by IsPlaying; pausing clears tick,
                    // and an older timer ends once a newer one has been started.
                    tick = true;
                    var generation = ++timerGeneration;
                    // The && short-circuits, so a stale timer returns false without calling
                    // OnTimerTick, and only the newest timer moves the labels and the slider.
                    Device.StartTimer(new TimeSpan(0, 0, 0, 1), () => generation == timerGeneration && OnTimerTick());
                }
            };
            pauseBtnTapGestureRecognizer.Tapped += (sender, e) =>
            {
                player.Pause();
                // The running timer's next callback sees tick as false and returns false, which
                // ends it.
                tick = false;
            };
            playBtn.GestureRecognizers.Add(playBtnTapGestureRecognizer);
            pauseBtn.GestureRecognizers.Add(pauseBtnTapGestureRecognizer);
            var topGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 120,
                ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition { Width = 75 },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = 75 },
                    }
            };

            var startTime = new Grid
            {
                RowDefinitions =
                    {
                        new RowDefinition { Height = 30 },
                        new RowDefinition { Height = 75 },
                    }
            };
            startTime.Children.Add(startTimeLabel, 0, 0);
            startTime.Children.Add(playBtn, 0, 1);
            var endTime = new Grid
            {
                RowDefinitions =
                        {
                            new RowDefinition { Height = 30 },
                            new RowDefinition { Height = 75 },
                        }
            };
            endTime.Children.Add(endTimeLabel, 0, 0);
            endTime.Children.Add(pauseBtn, 0, 1);
            topGrid.Children.Add(startTime, 0, 0);
            topGrid.Children.Add(slider, 1, 0);
            topGrid.Children.Add(endTime, 2, 0);
            Content = topGrid;
            // Stops and disposes the player before popping this page from the navigation stack.
            CustomBackButtonAction = () =>
            {
                StopAndDisposePlayer();
                Navigation.PopAsync();
            };
        }

        /// <summary>
        /// Rounds the player's Duration to whole seconds and splits it into minutes and seconds for
        /// the remaining-time label; for example, 125 seconds gives 2 and 5, shown as 02:05.
        /// Elapsed time and the slider start at zero, and any exception is handed to
        /// ExceptionHelper.ThrowException.
        /// </summary>
        private void SetDuration()
        {
            try
            {
                duration = Convert.ToInt32(player.Duration);
                var durationmin = duration / 60;
                var durationsec = duration - durationmin * 60;
                subTime = new TimeSpan(0, 0, durationmin, durationsec, 0);
                endTimeLabel.Text = string.Format("{0:00}:{1:00}", subTime.Minutes, subTime.Seconds);
                startTimeLabel.Text = "00:00";
                slider.Value = 0;
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Adds 100 / duration per tick, so the slider reaches its Maximum of 100 after duration
        /// ticks; a 200-second clip moves it 0.5 per tick. The division is in double, so a zero
        /// duration does not throw.
        /// </summary>
        private void UpdateSlider()
        {
            var addstep = 100.0 / duration;
            slider.Value = slider.Value + addstep;
        }

        /// <summary>
        /// Returning true keeps Device.StartTimer repeating and returning false stops it. When
        /// remaining time drops below zero, tick is cleared but true is still returned once, so the
        /// timer ends on the following tick. For a 2-second clip the remaining time goes 00:01,
        /// 00:00, then -1 s, and the fourth tick returns false. Any exception also stops the timer.
        /// </summary>
        private bool OnTimerTick()
        {
            try
            {
                if (tick == true)
                {
                    subTime = subTime.Add(new TimeSpan(0, 0, 0, -1, 0));
                    addTime = addTime.Add(new TimeSpan(0, 0, 0, 1, 0));
                    UpdateSlider();
                    if (subTime < new TimeSpan(0, 0, 0, 0, 0))
                    {
                        tick = false;
                    }
                    endTimeLabel.Text = string.Format("{0:00}:{1:00}", subTime.Minutes, subTime.Seconds);
                    startTimeLabel.Text = string.Format("{0:00}:{1:00}", addTime.Minutes, addTime.Seconds);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        private void StopAndDisposePlayer()
        {
            player.Stop();
            player.Dispose();
        }


        /// <summary>
        /// Returning false lets the default back navigation go ahead once the player has been
        /// stopped and disposed.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            StopAndDisposePlayer();
            return false;
        }

    }
}
