// Stand-in for android.os.Build: the device reports itself as "Stand-in Mono", API level 26 (settable by the host).
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Base = 1, Base11 = 2, Cupcake = 3, Donut = 4, Eclair = 5, Eclair01 = 6, EclairMr1 = 7, Froyo = 8,
		Gingerbread = 9, GingerbreadMr1 = 10, Honeycomb = 11, HoneycombMr1 = 12, HoneycombMr2 = 13,
		IceCreamSandwich = 14, IceCreamSandwichMr1 = 15, JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18,
		Kitkat = 19, KitkatWatch = 20, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27,
		P = 28, Q = 29, R = 30, CurDevelopment = 10000,
	}

	public static class Build
	{
		public static string Manufacturer => "Stand-in";
		public static string Model => "Mono";

		public static class VERSION
		{
			/// <summary>Settable by the host or a test (a stand-in hook); Android's is read-only.</summary>
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.O;
			public static string Release => SdkInt switch {
				BuildVersionCodes.R => "11", BuildVersionCodes.Q => "10", BuildVersionCodes.P => "9",
				BuildVersionCodes.OMr1 => "8.1.0", BuildVersionCodes.O => "8.0.0", BuildVersionCodes.NMr1 => "7.1", BuildVersionCodes.N => "7.0",
				BuildVersionCodes.M => "6.0", BuildVersionCodes.LollipopMr1 => "5.1", BuildVersionCodes.Lollipop => "5.0", BuildVersionCodes.Kitkat => "4.4",
				_ => "API " + (int) SdkInt,
			};
		}
	}
}
