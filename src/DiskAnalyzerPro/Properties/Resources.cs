using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace DiskAnalyzerPro.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager resourceManager = (resourceMan = new ResourceManager("DiskAnalyzerPro.Properties.Resources", typeof(Resources).Assembly));
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return resourceCulture;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				resourceCulture = value;
			}
		}

		internal static Bitmap _12_2_10
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("_12_2_10", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap _lock
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("_lock", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap about_icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("about_icon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap about_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("about_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap allFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("allFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap allocatedSizePrefix_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("allocatedSizePrefix_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap application
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("application", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Application_name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Application_name", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Application_name_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Application_name_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Application_name_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Application_name_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Application_name_personal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Application_name_personal", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Application_name_personal_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Application_name_personal_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap arrow_left_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("arrow_left_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap arrow_left_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("arrow_left_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap audioFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("audioFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap auto_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("auto_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap base_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("base_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap bigSizeFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("bigSizeFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap blue_round_ract_left_top
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("blue_round_ract_left_top", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap blue_round_ract_left_top_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("blue_round_ract_left_top_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap blue_round_ract_right_top
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("blue_round_ract_right_top", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap blue_round_ract_right_top_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("blue_round_ract_right_top_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap bottom_left
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("bottom_left", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap bottom_mid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("bottom_mid", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap bottom_middle_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("bottom_middle_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap bottom_right
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("bottom_right", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Button_Play_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Button_Play_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap byte_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("byte_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Icon CD_Drive3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("CD_Drive3", resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Bitmap check_mark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("check_mark", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ClearBtn_deactivate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("ClearBtn_deactivate", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ClearBtn_norm_f
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("ClearBtn_norm_f", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap close_2dpi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("close_2dpi", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap close_btn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("close_btn", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap close_btn_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("close_btn_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap commandprompt_FV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("commandprompt_FV", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap commandprompt_FV_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("commandprompt_FV_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap company_logo_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("company_logo_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap compressed_file_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("compressed_file_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap copy_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("copy_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CopyIcon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("CopyIcon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CopyIconDisabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("CopyIconDisabled", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap countPrefix_btn_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("countPrefix_btn_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap create_new_folder_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("create_new_folder_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap customFileReport_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("customFileReport_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap customReport_dialog_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("customReport_dialog_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap customSearch_dialogbox_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("customSearch_dialogbox_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CustomSearchBtn_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("CustomSearchBtn_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap dap_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("dap_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap dap_title_personal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("dap_title_personal", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap dap_title_personal_2dpi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("dap_title_personal_2dpi", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap dap_title_pro
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("dap_title_pro", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap dap_title_pro_2dpi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("dap_title_pro_2dpi", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap dapnewtrue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("dapnewtrue", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Icon dapnewtrue1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("dapnewtrue1", resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Bitmap default_btn_gray_left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("default_btn_gray_left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap default_btn_gray_middle_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("default_btn_gray_middle_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap default_btn_gray_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("default_btn_gray_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap default_btn_left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("default_btn_left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap default_btn_middle_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("default_btn_middle_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap default_btn_right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("default_btn_right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap delete_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("delete_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap DeleteFile_FV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("DeleteFile_FV", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap DeleteFile_FV_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("DeleteFile_FV_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap deleteIcon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("deleteIcon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap deleteIconDisabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("deleteIconDisabled", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap disconnectDrive_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("disconnectDrive_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap disconnectDrive_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("disconnectDrive_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap drive_icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("drive_icon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap drive_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("drive_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap driveIcon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("driveIcon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap driveIcon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("driveIcon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap dropdown_arrow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("dropdown_arrow", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap DropDownarrow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("DropDownarrow", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap duplicateFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("duplicateFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Icon edit_add1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("edit_add1", resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Bitmap emptyRecyclebin_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("emptyRecyclebin_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap emptyRecyclebin_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("emptyRecyclebin_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Enter_default_btn_left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Enter_default_btn_left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Enter_default_btn_middle_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Enter_default_btn_middle_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Enter_default_btn_right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Enter_default_btn_right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap exit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("exit", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Icon explore1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("explore1", resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Bitmap ExplorerBtn_LeftImage_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("ExplorerBtn_LeftImage_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ExplorerBtn_MidImage_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("ExplorerBtn_MidImage_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ExplorerBtn_RightImage_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("ExplorerBtn_RightImage_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap exportAnalysis_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("exportAnalysis_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap exportAnalysis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("exportAnalysis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap exportReport_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("exportReport_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap exportReport_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("exportReport_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ExportReport_FV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("ExportReport_FV", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ExportReport_FV_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("ExportReport_FV_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap file_icon_16x16
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("file_icon_16x16", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap file_list_new_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("file_list_new_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap file_list_new_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("file_list_new_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap file_rename_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("file_rename_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap file_viewer_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("file_viewer_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap filesizePrefix_btn_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("filesizePrefix_btn_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap fileType_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("fileType_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Filter_FV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Filter_FV", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Filter_FV_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Filter_FV_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_hover_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_hover_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_hover_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_hover_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_hover_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_hover_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_hover_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_hover_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_normal_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_normal_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_normal_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_normal_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_normal_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_normal_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_normal_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_normal_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_normal_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_normal_3", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_normal_3_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_normal_3_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_select_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_select_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_select_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_select_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_select_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_select_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap first_select_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("first_select_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap flags_strip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("flags_strip", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap folder_icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("folder_icon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap folder_icon_new
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("folder_icon_new", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap folder_icon_new_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("folder_icon_new_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap footer_popup
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("footer_popup", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap footer_popup_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("footer_popup_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap footer_popup_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("footer_popup_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap gb_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("gb_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap heading_icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("heading_icon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap heading_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("heading_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap help
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("help", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap help_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("help_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap help_icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("help_icon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap help_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("help_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap home_hover
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("home_hover", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap home_normal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("home_normal", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap home_select
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("home_select", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap horizontal_line
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("horizontal_line", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap imageFile_Icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("imageFile_Icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap internetTempFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("internetTempFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap junkFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("junkFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap kb_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("kb_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap key_ico
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("key_ico", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap key_ico_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("key_ico_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_hover_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_hover_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_hover_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_hover_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_hover_1_uk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_hover_1_uk", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_hover_1_uk_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_hover_1_uk_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_hover_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_hover_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_hover_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_hover_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_hover_2_uk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_hover_2_uk", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_hover_2_uk_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_hover_2_uk_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_1_uk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_1_uk", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_1_uk_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_1_uk_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_2_uk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_2_uk", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_2_uk_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_2_uk_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_3", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_3_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_3_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_3_uk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_3_uk", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_normal_3_uk_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_normal_3_uk_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_select_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_select_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_select_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_select_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_select_1_uk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_select_1_uk", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_select_1_uk_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_select_1_uk_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_select_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_select_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_select_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_select_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_select_2_uk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_select_2_uk", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap last_select_2_uk_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("last_select_2_uk_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap left
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("left", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap leftBorderFooter_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("leftBorderFooter_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_document
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_document", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_document_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_document_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_ebooks
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_ebooks", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_ebooks_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_ebooks_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_financial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_financial", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_financial_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_financial_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_music
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_music", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_music_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_music_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_other
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_other", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_other_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_other_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_picture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_picture", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_picture_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_picture_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_videos
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_videos", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap legend_videos_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("legend_videos_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap lock_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("lock_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static string LogMsg_UpdateFormDPI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ResourceManager.GetString("LogMsg_UpdateFormDPI", resourceCulture);
			}
		}

		internal static Bitmap Logo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Logo", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap map_drive_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("map_drive_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap map_drive_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("map_drive_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap max_btn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("max_btn", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap max_btn_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("max_btn_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap mb_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("mb_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap mini_btn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("mini_btn", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap mini_btn_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("mini_btn_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap minimize_blue_button_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("minimize_blue_button_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap MiscActions_deactivate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("MiscActions_deactivate", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap MiscActions_norm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("MiscActions_norm", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap move_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("move_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap moveIcon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("moveIcon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap moveIconDisabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("moveIconDisabled", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap new_bottom_left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("new_bottom_left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap new_bottom_right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("new_bottom_right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap new_top_left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("new_top_left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap new_top_right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("new_top_right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap noPrefix_btn_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("noPrefix_btn_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap oldFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("oldFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Open_folder_search_icon_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Open_folder_search_icon_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap openFile_FV
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("openFile_FV", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap openFile_FV_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("openFile_FV_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap OS_Drive_icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("OS_Drive_icon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap OS_Drive_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("OS_Drive_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap percentPrefix_btn_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("percentPrefix_btn_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap PieChartGray01
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("PieChartGray01", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap PieChartGray01_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("PieChartGray01_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap popup_bottom_left
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("popup_bottom_left", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap popup_bottom_left__dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("popup_bottom_left__dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap popup_bottom_left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("popup_bottom_left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap popup_bottom_right
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("popup_bottom_right", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap popup_bottom_right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("popup_bottom_right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap popup_bottom_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("popup_bottom_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap purchase_default_btn_left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("purchase_default_btn_left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap purchase_default_btn_middle_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("purchase_default_btn_middle_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap purchase_default_btn_right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("purchase_default_btn_right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Quit_default_btn_left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Quit_default_btn_left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Quit_default_btn_middle_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Quit_default_btn_middle_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Quit_default_btn_right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Quit_default_btn_right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap recycle_bin_new
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("recycle_bin_new", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap recycle_empty
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("recycle_empty", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap refresh_left_btn_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("refresh_left_btn_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap register_btn_left
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("register_btn_left", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap register_btn_left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("register_btn_left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap register_btn_mid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("register_btn_mid", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap register_btn_mid_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("register_btn_mid_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap register_btn_right
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("register_btn_right", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap register_btn_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("register_btn_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap registration_icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("registration_icon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap registration_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("registration_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap report_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("report_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Restore_btn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Restore_btn", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Restore_btn_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Restore_btn_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap results
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("results", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap results1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("results1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Icon results11
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("results11", resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Icon results2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("results2", resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Bitmap right
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("right", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap rightBorderFooter_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("rightBorderFooter_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap saveAnalysis_icon_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("saveAnalysis_icon_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap saveAnalysis_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("saveAnalysis_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap scan_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("scan_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap scan1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("scan1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Icon scan11
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("scan11", resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Bitmap search_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("search_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap search_icon_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("search_icon_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap search_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("search_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_hover_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_hover_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_hover_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_hover_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_hover_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_hover_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_hover_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_hover_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_normal_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_normal_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_normal_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_normal_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_normal_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_normal_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_normal_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_normal_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_normal_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_normal_3", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_normal_3_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_normal_3_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_normal_4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_normal_4", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_normal_4_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_normal_4_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_select_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_select_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_select_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_select_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_select_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_select_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_select_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_select_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_select_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_select_3", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap second_select_3_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("second_select_3_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap selectAll_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("selectAll_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap selectAllBtn_deactivate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("selectAllBtn_deactivate", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap selectAllBtn_norm_f
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("selectAllBtn_norm_f", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap setting_dialog_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("setting_dialog_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap setting_ico
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("setting_ico", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap setting_icon_sm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("setting_icon_sm", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap setting_icon_sm_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("setting_icon_sm_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap sizeUnit_dis_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("sizeUnit_dis_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap sizeUnit_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("sizeUnit_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap sortBySize_Desc_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("sortBySize_Desc_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap sortName_btn_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("sortName_btn_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap sortSize_btn_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("sortSize_btn_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap startSearch_btn_left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("startSearch_btn_left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap startSearch_btn_middle_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("startSearch_btn_middle_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap startSearch_btn_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("startSearch_btn_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap stop_btn_bg_left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("stop_btn_bg_left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap stop_btn_bg_middle_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("stop_btn_bg_middle_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap stop_btn_bg_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("stop_btn_bg_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap tab_bg
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("tab_bg", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap tab_bg_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("tab_bg_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap tab_bg_uk
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("tab_bg_uk", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap tab_bg_uk_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("tab_bg_uk_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap TabMenu_Tabactive_inner
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("TabMenu_Tabactive_inner", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap TabMenu_Topage_endImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("TabMenu_Topage_endImage", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap tempFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("tempFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_button_bg_left
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_button_bg_left", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_button_bg_left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_button_bg_left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_button_bg_middle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_button_bg_middle", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_button_bg_middle_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_button_bg_middle_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_button_bg_right
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_button_bg_right", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_button_bg_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_button_bg_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_left
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_left", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_left_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_left_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_mid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_mid", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_mid_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_mid_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_mid_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_mid_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_right
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_right", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_right_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_right_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap top_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("top_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Top_sub_header
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Top_sub_header", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_hover_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_hover_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_hover_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_hover_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_hover_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_hover_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_hover_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_hover_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_normal_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_normal_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_normal_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_normal_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_normal_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_normal_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_normal_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_normal_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_normal_3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_normal_3", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_normal_3_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_normal_3_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_round_ract_left_bottom
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_round_ract_left_bottom", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_round_ract_left_bottom_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_round_ract_left_bottom_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_round_ract_left_top_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_round_ract_left_top_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_round_ract_right_bottom
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_round_ract_right_bottom", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_round_ract_right_bottom_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_round_ract_right_bottom_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_round_ract_right_top_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_round_ract_right_top_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_select_1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_select_1", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_select_1_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_select_1_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_select_2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_select_2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap uk_select_2_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("uk_select_2_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap unselect_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("unselect_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap update_icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("update_icon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap update_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("update_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_btn_left
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_btn_left", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_btn_left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_btn_left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_btn_mid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_btn_mid", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_btn_mid_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_btn_mid_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_btn_right
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_btn_right", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_btn_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_btn_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_button_bg_left
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_button_bg_left", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_button_bg_left_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_button_bg_left_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_button_bg_middle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_button_bg_middle", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_button_bg_middle_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_button_bg_middle_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_button_bg_right
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_button_bg_right", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap upgrade_button_bg_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("upgrade_button_bg_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Upgrade_button_icon_2dpi
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("Upgrade_button_icon_2dpi", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap userManual
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("userManual", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap userManual_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("userManual_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap vertical_line
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("vertical_line", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap videoFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("videoFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap view_files_bg_lef_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("view_files_bg_lef_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap view_files_bg_middle_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("view_files_bg_middle_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap view_files_bg_right_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("view_files_bg_right_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap view_hover
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("view_hover", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap view_normal
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("view_normal", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap view_select
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("view_select", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap windows_driveIcon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("windows_driveIcon", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap windows_driveIcon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("windows_driveIcon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap zeroSizeFile_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("zeroSizeFile_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap zip_dialog_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("zip_dialog_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap zip_icon_dpi2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				object @object = ResourceManager.GetObject("zip_icon_dpi2", resourceCulture);
				return (Bitmap)@object;
			}
		}
	}
}
