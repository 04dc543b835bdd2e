/*
 * A WPF button whose three image slots, for normal, hover and pressed, are dependency properties
 * that can be set from markup or code. The constructor loads the compiled markup and then makes
 * the control its own data context. Bindings in that markup that name no source therefore resolve
 * against these image properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace pryLauncher
{
	public class ucButtons : global::System.Windows.Controls.Button, global::System.Windows.Markup.IComponentConnector
	{
		public ucButtons()
		{
			this.InitializeComponent();
			// Because of this assignment, a binding such as {Binding HoverImage} inside the
			// control reads the property on this same instance.
			this.DataContext = this;
		}

		/// <summary>
		/// This is a plain wrapper over NormalImageProperty. It was registered without metadata, so
		/// it reads null until something sets it.
		/// </summary>
		public global::System.Windows.Media.ImageSource NormalImage
		{
			get
			{
				return (global::System.Windows.Media.ImageSource)base.GetValue(global::pryLauncher.ucButtons.NormalImageProperty);
			}
			set
			{
				base.SetValue(global::pryLauncher.ucButtons.NormalImageProperty, value);
			}
		}

		public global::System.Windows.Media.ImageSource HoverImage
		{
			get
			{
				return (global::System.Windows.Media.ImageSource)base.GetValue(global::pryLauncher.ucButtons.HoverImageProperty);
			}
			set
			{
				base.SetValue(global::pryLauncher.ucButtons.HoverImageProperty, value);
			}
		}

		public global::System.Windows.Media.ImageSource PressedImage
		{
			get
			{
				return (global::System.Windows.Media.ImageSource)base.GetValue(global::pryLauncher.ucButtons.PressedImageProperty);
			}
			set
			{
				base.SetValue(global::pryLauncher.ucButtons.PressedImageProperty, value);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			global::System.Uri resourceLocator = new global::System.Uri("ucButtons.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			// The markup has no connection ids to wire, so this only marks the content as loaded.
			this._contentLoaded = true;
		}

		/// <summary>
		/// The static constructor runs before the first instance is created, so all three
		/// properties are registered before any GetValue or SetValue call uses them.
		/// </summary>
		static ucButtons()
		{
			global::pryLauncher.ucButtons.NormalImageProperty = global::System.Windows.DependencyProperty.Register("NormalImage", typeof(global::System.Windows.Media.ImageSource), typeof(global::pryLauncher.ucButtons));
			global::pryLauncher.ucButtons.HoverImageProperty = global::System.Windows.DependencyProperty.Register("HoverImage", typeof(global::System.Windows.Media.ImageSource), typeof(global::pryLauncher.ucButtons));
			global::pryLauncher.ucButtons.PressedImageProperty = global::System.Windows.DependencyProperty.Register("PressedImage", typeof(global::System.Windows.Media.ImageSource), typeof(global::pryLauncher.ucButtons));
		}

		public static readonly global::System.Windows.DependencyProperty NormalImageProperty;

		public static readonly global::System.Windows.DependencyProperty HoverImageProperty;

		public static readonly global::System.Windows.DependencyProperty PressedImageProperty;

		private bool _contentLoaded;
	}
}
