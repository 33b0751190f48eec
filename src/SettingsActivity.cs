using System;
using Android.App;
using Android.Content;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Runtime;
using Xamarin.Essentials;

namespace ContactsXML
{
    /// <summary>
    /// MainLauncher is false, so this screen gets no launcher entry.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar" , MainLauncher =false)]

    // Initialises the settings activity
    public class SettingsActivity : AppCompatActivity
    {
        // Initialise the activity and its layout
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_settings);
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            Button btnSave = FindViewById<Button>(Resource.Id.btnSave);
            btnSave.Click += btnSaveOnClick;
            Button btnCancel = FindViewById<Button>(Resource.Id.btnCancel);
            btnCancel.Click += btnCancelOnClick;

                // These keys must match the ones written in the save handler. The empty default
                // leaves both fields blank until the user first saves.
                var periodRead = Preferences.Get("Period", "");
                var urlRead =  Preferences.Get("Url", "");
                EditText Period = FindViewById<EditText>(Resource.Id.txtPeriod);
                Period.Text = periodRead;
                EditText LatestUrl = FindViewById<EditText>(Resource.Id.txtLatestUrl);
                LatestUrl.Text = urlRead;
        }


        // activates when the save button is clicked 
        private void btnSaveOnClick(object sender, EventArgs eventArgs)
        {
            // retrieve user inputs and set the preferences to the inputs
            EditText Period = FindViewById<EditText>(Resource.Id.txtPeriod);
            EditText LatestUrl = FindViewById<EditText>(Resource.Id.txtLatestUrl);
            //Save the preferences
            Preferences.Set("Period", Period.Text);
            // Both values are stored as the raw typed text, so an empty field saves an empty
            // string.
            Preferences.Set("Url", LatestUrl.Text);

            // Start the main activity
            var activity2 = new Intent(this, typeof(MainActivity)); 
            StartActivity(activity2);
            // Finishing after starting the main screen keeps this screen off the back stack, so
            // Back does not return to it.
            Finish(); 

        }
        // activates when the cancel button is clicked
        private void btnCancelOnClick(object sender, EventArgs eventArgs)
        {
            // Discard the inputs and leave the preferences as they were
         var activity2 = new Intent(this, typeof(MainActivity)); 
        // Nothing is written here, so the edits are dropped and the saved values stay as they
        // were.
        StartActivity(activity2);
        Finish(); 
        }
        
    }
}
