namespace FenriVo.Properties
{
    using System.Diagnostics;
    using System.Reflection;

    using System.ComponentModel;


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenriVo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap devices_harddisk_firewire
        {
            get
            {
                object obj = ResourceManager.GetObject("devices_harddisk_firewire", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap download
        {
            get
            {
                object obj = ResourceManager.GetObject("download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap engine_settings_configuration_config_options_preferences
        {
            get
            {
                object obj = ResourceManager.GetObject("engine_settings_configuration_config_options_preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap File_Folder
        {
            get
            {
                object obj = ResourceManager.GetObject("File_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap folder
        {
            get
            {
                object obj = ResourceManager.GetObject("folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap folder_open
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap footer_bg
        {
            get
            {
                object obj = ResourceManager.GetObject("footer_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap footer_bg_730x200
        {
            get
            {
                object obj = ResourceManager.GetObject("footer_bg_730x200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Footer_X
        {
            get
            {
                object obj = ResourceManager.GetObject("Footer_X", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap hdd_hd_usb_hardware_disk_disc_notepad
        {
            get
            {
                object obj = ResourceManager.GetObject("hdd_hd_usb_hardware_disk_disc_notepad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap information
        {
            get
            {
                object obj = ResourceManager.GetObject("information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon callazo_info48
        {
            get
            {
                object obj = ResourceManager.GetObject("callazo_info48", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap key_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("key_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap loader
        {
            get
            {
                object obj = ResourceManager.GetObject("loader", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap mail_email_edit_update_pencil_envelope_contact_communication
        {
            get
            {
                object obj = ResourceManager.GetObject("mail_email_edit_update_pencil_envelope_contact_communication", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap minus_orange_24
        {
            get
            {
                object obj = ResourceManager.GetObject("minus_orange_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nivo_caption
        {
            get
            {
                object obj = ResourceManager.GetObject("nivo_caption", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap record_update_music_link
        {
            get
            {
                object obj = ResourceManager.GetObject("record_update_music_link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap restore
        {
            get
            {
                object obj = ResourceManager.GetObject("restore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap shadow_ce
        {
            get
            {
                object obj = ResourceManager.GetObject("shadow_ce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap slider_shadow
        {
            get
            {
                object obj = ResourceManager.GetObject("slider_shadow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap text_bar_shadow2
        {
            get
            {
                object obj = ResourceManager.GetObject("text_bar_shadow2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap theronbg
        {
            get
            {
                object obj = ResourceManager.GetObject("theronbg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap top_background_menu
        {
            get
            {
                object obj = ResourceManager.GetObject("top_background_menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap top_callazo_back
        {
            get
            {
                object obj = ResourceManager.GetObject("top_callazo_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap top_callazo_logo
        {
            get
            {
                object obj = ResourceManager.GetObject("top_callazo_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap transblack
        {
            get
            {
                object obj = ResourceManager.GetObject("transblack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap united_nations_config_language
        {
            get
            {
                object obj = ResourceManager.GetObject("united_nations_config_language", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap upload
        {
            get
            {
                object obj = ResourceManager.GetObject("upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap usb_card_flash_with_mmc_login_card_reader_duracel
        {
            get
            {
                object obj = ResourceManager.GetObject("usb_card_flash_with_mmc_login_card_reader_duracel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap V_green_24
        {
            get
            {
                object obj = ResourceManager.GetObject("V_green_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap X_grey_24
        {
            get
            {
                object obj = ResourceManager.GetObject("X_grey_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
