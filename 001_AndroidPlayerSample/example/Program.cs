using System;
using Android.App;
using AndroidPlayerSample;

// Android's part: start the launcher activity, then keep the app open for its download.
new Instrumentation().CallActivityOnCreate(new MainActivity(), null);
Console.ReadLine();
