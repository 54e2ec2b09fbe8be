// The start: does what Unity does to load the plug-in, and no more. It calls the plug-in's
// [RuntimeInitializeOnLoadMethod] hooks, runs the frame loop for a few seconds, then quits.
using UnityEngine;

FrameLoop.LoadAssembly(typeof(HttpRequests.Logs).Assembly);
FrameLoop.Run(args.Length > 0 && double.TryParse(args[0], out double seconds) ? seconds : 3);
FrameLoop.Quit();
return 0;
