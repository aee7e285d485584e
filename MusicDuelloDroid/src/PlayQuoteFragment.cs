/*
 * Builds a small view entirely in code: a yellow label and an Ok button in a linear layout,
 * wrapped in a red scroll view, with all sizes given in dp. Pressing the button raises the
 * fragment's Click event for whoever subscribed to it.
 */
using MusicDuello.Droid.Services;
using System;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Gms.Ads;

namespace MusicDuello.Droid
{
    public class PlayQuoteFragment : Android.App.Fragment
    {
        public event System.EventHandler<EventArgs> Click;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                Bundle savedInstanceState)
        {
            // Without a container the fragment has no UI, so null is returned and nothing is
            // built.
            if (container == null)
            {
                return null;
            }


            LinearLayout layout = new LinearLayout(this.Activity);
            // The layout is 400 by 100 dp inside a 300 by 100 dp scroll view; at density 2.0 that
            // is 800x200 pixels inside 600x200.
            layout.LayoutParameters = new ViewGroup.LayoutParams(DpToPixels(400), DpToPixels(100));
            TextView Label = new TextView(this.Activity);

            Label.SetPadding(0, 0, 0, 0);
            Label.TextSize = 24;
            Label.Text = "Cicca bomba";
            Label.SetBackgroundColor(Android.Graphics.Color.Yellow);
            Label.Clickable = false;

            Android.Widget.Button Btn = new Button(this.Activity);
            Btn.Text = "Ok";

            Btn.Click += Btn_Click;
            layout.AddView(Label);
            layout.AddView(Btn);

            ScrollView scrollview = new ScrollView(this.Activity);
            scrollview.SetBackgroundColor(Android.Graphics.Color.Red);

            scrollview.AddView(layout);
            scrollview.LayoutParameters = new ViewGroup.LayoutParams(DpToPixels(300), DpToPixels(100));

            return scrollview;
        }

        private int DpToPixels(int dp)
        {
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip,
                                                    dp, this.Resources.DisplayMetrics);
        }
        void Btn_Click(object sender, EventArgs arg)
        {
            if (Click != null)
            {
                // The sender is the fragment and the event args are null, so handlers must not
                // read them.
                Click(this, null);
            }
        }
    }
}
