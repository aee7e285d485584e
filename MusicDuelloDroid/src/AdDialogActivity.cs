/*
 * Shows one alert that cannot be cancelled, on a translucent activity with no title, so only the
 * dialog is visible. The dialog's message comes from the shared game model. Its Ok button runs
 * CloseDialog, which dismisses the dialog and finishes the activity, so the activity lasts exactly
 * as long as the dialog.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace MusicDuello.Droid
{
    /// <summary>
    /// SingleInstance with an empty TaskAffinity puts the activity in a task of its own, and
    /// NoHistory drops it from the back stack once the user leaves it.
    /// </summary>
    [Activity(Label = "", Theme = "@android:style/Theme.Translucent", NoHistory = true, TaskAffinity = "", LaunchMode = Android.Content.PM.LaunchMode.SingleInstance)]
    public class AdDialogActivity : Activity
    {
        /// <summary>
        /// Held as a field so that CloseDialog, run from the button callback, can dismiss the same
        /// dialog that OnCreate showed.
        /// </summary>
        AlertDialog alert;
        private PlayQuoteFragment detailsFrag;

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.RequestWindowFeature(WindowFeatures.NoTitle);

            // The message is read once, when the activity is created; later changes to the model
            // do not reach a dialog already on screen.
            string BannerSenzaSoldi = MusicDuello.App.GameModel.RichiestaPerBannerTesto;
            string Titolo = "Music Duello";

            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            // SetCancelable(false) stops back presses and outside taps from closing the dialog, so
            // Ok is the only way to reach Finish.
            builder.SetTitle(Titolo)
                .SetMessage(BannerSenzaSoldi)
                .SetCancelable(false)
                .SetPositiveButton("Ok", (obj, arg) =>
                {
                    CloseDialog();
                }
                      );
            alert = builder.Create();
            alert.Show();
        }

        private void DetailsFrag_Click(object sender, EventArgs e)
        {
            FragmentManager.BeginTransaction().Remove(detailsFrag).Commit();
            FragmentManager.PopBackStack();
        }

        private int DpToPixels(int dp)
        {
            // Converts density-independent pixels to physical pixels using the screen density. For
            // example, 100 dp at density 2.0 gives 200, and the cast truncates any fraction.
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip,
                                            dp, this.Resources.DisplayMetrics);
        }

        private void CloseDialog()
        {
            alert.Dismiss();
            Finish();
        }

        private static void listAllActivities()
        {
            Context context = Application.Context;
            string currentActivityName = context.PackageName;

            try
            {
                // Reads this app's own package with the Activities flag and logs each declared
                // activity name at debug level; a NameNotFoundException is swallowed, so nothing
                // is logged in that case.
                IList<Android.Content.PM.ActivityInfo> activities = context.PackageManager.GetPackageInfo(currentActivityName, Android.Content.PM.PackageInfoFlags.Activities).Activities;
                foreach (var info in activities)
                {
                    Android.Util.Log.Debug("TAG", "ActivityInfo = " + info.Name);
                }
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException e)
            {
            }
        }
    }
}
