using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace ThreeExam.Properties {
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources
	{

		private static global::System.Resources.ResourceManager _resourceMan;

		private static global::System.Globalization.CultureInfo _resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(_resourceMan, null))
				{
					global::System.Resources.ResourceManager resourceMan = new global::System.Resources.ResourceManager("ThreeExam.Properties.Resources", typeof(Resources).Assembly);
					_resourceMan = resourceMan;
				}
				return _resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return _resourceCulture;
			}
			set
			{
				_resourceCulture = value;
			}
		}

		internal static Bitmap ImageResource1()
		{
			object @object = ResourceManager.GetObject("Add32X32_Blue", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource2()
		{
			object @object = ResourceManager.GetObject("amplification122", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource3()
		{
			object @object = ResourceManager.GetObject("amplification63", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource4()
		{
			object @object = ResourceManager.GetObject("bg_btn_Big_1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource5()
		{
			object @object = ResourceManager.GetObject("bitmap", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource6()
		{
			object @object = ResourceManager.GetObject("button_4_normal", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource7()
		{
			object @object = ResourceManager.GetObject("closeFrm", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource8()
		{
			object @object = ResourceManager.GetObject("ConfigToData", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource9()
		{
			object @object = ResourceManager.GetObject("ddfk", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource10()
		{
			object @object = ResourceManager.GetObject("delete4", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource11()
		{
			object @object = ResourceManager.GetObject("down", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource12()
		{
			object @object = ResourceManager.GetObject("editExam_76", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource13()
		{
			object @object = ResourceManager.GetObject("editor24X24", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource14()
		{
			object @object = ResourceManager.GetObject("exit", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource15()
		{
			object @object = ResourceManager.GetObject("exit1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource16()
		{
			object @object = ResourceManager.GetObject("icon", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource17()
		{
			object @object = ResourceManager.GetObject("icon_detail", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource18()
		{
			object @object = ResourceManager.GetObject("Image01", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource19()
		{
			object @object = ResourceManager.GetObject("key", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource20()
		{
			object @object = ResourceManager.GetObject("key_s1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource21()
		{
			object @object = ResourceManager.GetObject("left", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource22()
		{
			object @object = ResourceManager.GetObject("manage", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource23()
		{
			object @object = ResourceManager.GetObject("menu_bg", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource24()
		{
			object @object = ResourceManager.GetObject("move", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ExamInfo
		{
			get
			{
				object @object = ResourceManager.GetObject("ExamInfo", _resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ImageResource25()
		{
			object @object = ResourceManager.GetObject("p1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource26()
		{
			object @object = ResourceManager.GetObject("paper", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource27()
		{
			object @object = ResourceManager.GetObject("pop_icon", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource28()
		{
			object @object = ResourceManager.GetObject("print", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource29()
		{
			object @object = ResourceManager.GetObject("print1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource30()
		{
			object @object = ResourceManager.GetObject("print2", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource31()
		{
			object @object = ResourceManager.GetObject("print5", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource32()
		{
			object @object = ResourceManager.GetObject("recycle", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource33()
		{
			object @object = ResourceManager.GetObject("regio_cbogovernment_b", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource34()
		{
			object @object = ResourceManager.GetObject("revise", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource35()
		{
			object @object = ResourceManager.GetObject("right", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource36()
		{
			object @object = ResourceManager.GetObject("save", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource37()
		{
			object @object = ResourceManager.GetObject("save1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource38()
		{
			object @object = ResourceManager.GetObject("searchExam_76", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource39()
		{
			object @object = ResourceManager.GetObject("server", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource40()
		{
			object @object = ResourceManager.GetObject("set1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource41()
		{
			object @object = ResourceManager.GetObject("settings", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource42()
		{
			object @object = ResourceManager.GetObject("Switcher2", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource43()
		{
			object @object = ResourceManager.GetObject("system", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource44()
		{
			object @object = ResourceManager.GetObject("System", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource45()
		{
			object @object = ResourceManager.GetObject("Table", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource46()
		{
			object @object = ResourceManager.GetObject("test", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource47()
		{
			object @object = ResourceManager.GetObject("ToDataTable", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource48()
		{
			object @object = ResourceManager.GetObject("ToSystemSet", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource49()
		{
			object @object = ResourceManager.GetObject("ToTalk", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource50()
		{
			object @object = ResourceManager.GetObject("url", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource51()
		{
			object @object = ResourceManager.GetObject("user", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ImageResource52()
		{
			object @object = ResourceManager.GetObject("User_15X15", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap QSThumbButton1234_Checkbox_Checked()
		{
			object @object = ResourceManager.GetObject("QSThumbButton1234_Checkbox_Checked", _resourceCulture);
			return (Bitmap)@object;
		}
	}

}
