// Stand-in for the phone's vibrator: it only keeps the last request.
public static class Vibration
{
	public static long lastMilliseconds;

	public static void Vibrate(long milliseconds)
	{
		lastMilliseconds = milliseconds;
	}
}
