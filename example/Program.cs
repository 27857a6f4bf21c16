// Runs the three host examples one after another, each to completion.
NorlaRenExample.Run();
CrashLogExample.Run();
PlayerIOExample.Run();
