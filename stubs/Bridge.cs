// Stand-in for the native bridge: a device would open the page; here it is written out.
namespace AlleTro {
	public static class Bridge {
		public static void openUrl(string url) {
			System.Console.WriteLine("openUrl " + url);
		}
	}
}
