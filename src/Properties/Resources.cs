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

		internal static Bitmap Add32X32_Blue()
		{
			object @object = ResourceManager.GetObject("Add32X32_Blue", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap amplification122()
		{
			object @object = ResourceManager.GetObject("amplification122", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap amplification63()
		{
			object @object = ResourceManager.GetObject("amplification63", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap bg_btn_Big_1()
		{
			object @object = ResourceManager.GetObject("bg_btn_Big_1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap bitmap()
		{
			object @object = ResourceManager.GetObject("bitmap", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap button_4_normal()
		{
			object @object = ResourceManager.GetObject("button_4_normal", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap closeFrm()
		{
			object @object = ResourceManager.GetObject("closeFrm", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ConfigToData()
		{
			object @object = ResourceManager.GetObject("ConfigToData", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ddfk()
		{
			object @object = ResourceManager.GetObject("ddfk", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap delete4()
		{
			object @object = ResourceManager.GetObject("delete4", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap down()
		{
			object @object = ResourceManager.GetObject("down", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap editExam_76()
		{
			object @object = ResourceManager.GetObject("editExam_76", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap editor24X24()
		{
			object @object = ResourceManager.GetObject("editor24X24", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap exit()
		{
			object @object = ResourceManager.GetObject("exit", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap exit1()
		{
			object @object = ResourceManager.GetObject("exit1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap icon()
		{
			object @object = ResourceManager.GetObject("icon", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap icon_detail()
		{
			object @object = ResourceManager.GetObject("icon_detail", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap Image01()
		{
			object @object = ResourceManager.GetObject("Image01", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap key()
		{
			object @object = ResourceManager.GetObject("key", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap key_s1()
		{
			object @object = ResourceManager.GetObject("key_s1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap left()
		{
			object @object = ResourceManager.GetObject("left", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap manage()
		{
			object @object = ResourceManager.GetObject("manage", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap menu_bg()
		{
			object @object = ResourceManager.GetObject("menu_bg", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap move()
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

		internal static Bitmap p1()
		{
			object @object = ResourceManager.GetObject("p1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap paper()
		{
			object @object = ResourceManager.GetObject("paper", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap pop_icon()
		{
			object @object = ResourceManager.GetObject("pop_icon", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap print()
		{
			object @object = ResourceManager.GetObject("print", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap print1()
		{
			object @object = ResourceManager.GetObject("print1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap print2()
		{
			object @object = ResourceManager.GetObject("print2", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap print5()
		{
			object @object = ResourceManager.GetObject("print5", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap recycle()
		{
			object @object = ResourceManager.GetObject("recycle", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap regio_cbogovernment_b()
		{
			object @object = ResourceManager.GetObject("regio_cbogovernment_b", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap revise()
		{
			object @object = ResourceManager.GetObject("revise", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap right()
		{
			object @object = ResourceManager.GetObject("right", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap save()
		{
			object @object = ResourceManager.GetObject("save", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap save1()
		{
			object @object = ResourceManager.GetObject("save1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap searchExam_76()
		{
			object @object = ResourceManager.GetObject("searchExam_76", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap server()
		{
			object @object = ResourceManager.GetObject("server", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap set1()
		{
			object @object = ResourceManager.GetObject("set1", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap settings()
		{
			object @object = ResourceManager.GetObject("settings", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap Switcher2()
		{
			object @object = ResourceManager.GetObject("Switcher2", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap system()
		{
			object @object = ResourceManager.GetObject("system", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap System()
		{
			object @object = ResourceManager.GetObject("System", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap Table()
		{
			object @object = ResourceManager.GetObject("Table", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap test()
		{
			object @object = ResourceManager.GetObject("test", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ToDataTable()
		{
			object @object = ResourceManager.GetObject("ToDataTable", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ToSystemSet()
		{
			object @object = ResourceManager.GetObject("ToSystemSet", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap ToTalk()
		{
			object @object = ResourceManager.GetObject("ToTalk", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap url()
		{
			object @object = ResourceManager.GetObject("url", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap user()
		{
			object @object = ResourceManager.GetObject("user", _resourceCulture);
			return (Bitmap)@object;
		}

		internal static Bitmap User_15X15()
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
