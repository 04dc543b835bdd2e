using System.ComponentModel;

namespace pryLauncher.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	internal class Resources
	{
		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager Manager
		{
			get
			{
				if (object.ReferenceEquals(global::pryLauncher.Properties.Resources.resourceMan, null))
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("pryLauncher.Properties.Resources", typeof(global::pryLauncher.Properties.Resources).Assembly);
					global::pryLauncher.Properties.Resources.resourceMan = resourceManager;
				}
				return global::pryLauncher.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return global::pryLauncher.Properties.Resources.resourceCulture;
			}
			set
			{
				global::pryLauncher.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap LoadBitmap470()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(470), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap476()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(476), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap486()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(486), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap496()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(496), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap506()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(506), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap520()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(520), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap RightImage
		{
			get
			{
				object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(528), global::pryLauncher.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap LoadBitmap538()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(538), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Icon LoadIcon552()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(552), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Icon)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap562()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(562), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap576()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(576), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap594()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(594), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap612()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(612), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap624()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(624), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LeftImage
		{
			get
			{
				object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(636), global::pryLauncher.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap LoadBitmap646()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(646), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static byte[] LoadBytes660()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(660), global::pryLauncher.Properties.Resources.resourceCulture);
			return (byte[])@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap680()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(680), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap692()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(692), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap708()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(708), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap728()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(728), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap752()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(752), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap776()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(776), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap794()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(794), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap816()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(816), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap838()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(838), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap856()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(856), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap878()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(878), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap900()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(900), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap906()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(906), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		internal static global::System.Drawing.Bitmap LoadBitmap916()
		{
			object @object = global::pryLauncher.Properties.Resources.Manager.GetObject(global::StringPool.StringTable.TOb1jhf2XX(916), global::pryLauncher.Properties.Resources.resourceCulture);
			return (global::System.Drawing.Bitmap)@object;
		}

		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;
	}
}
