// Does Unity's part and no more: the scene's PlatformMgr, for the channel named on the command line
// (YIJIE, WYIOS, XGIOS, XQLJBIOS or YJIOS), woken as Unity wakes it.
using Game_Platform;

// With no argument, args[0] throws IndexOutOfRangeException before anything starts.
PlatformMgr platformMgr = new PlatformMgr { channel = args[0] };
platformMgr.Awake ();
