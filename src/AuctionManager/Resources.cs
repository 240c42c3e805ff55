/*
 * Loads the application's images and icons from resources embedded in the executing assembly and
 * exposes them as public fields of a UserControl, so other forms can share one set of bitmaps. The
 * constructor fills the fields one after another inside a single try block. If a load fails
 * partway through, the exception is swallowed and that field and every later one stay null. The
 * Dispose override releases the component container and then hands over to the base UserControl
 * disposal. None of the fields are static, so callers must construct an instance before reading
 * any of them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace AuctionManager
{
	/// <summary>
	/// Derives from UserControl only to hold the shared images and icons; the shown code draws
	/// nothing and adds no child controls.
	/// </summary>
	public class Resources : UserControl
	{
		/// <summary>
		/// Each public Image field starts null and is assigned once by the constructor, in
		/// declaration order; a consumer can see null if loading stopped before that field.
		/// </summary>
		public Image image_splash_screen;
		public Image image_tick;
		public Image image_cross;
		public Image image_question;
		public Image image_flag_red;
		public Image image_flag_grey;
		public Image image_blank;
		public Image image_singlephoto;
		public Image image_multiplephotos;
		public Image image_nophotos;
		public Image image_globeoff;
		public Image image_globeon;
		public Image image_forward;
		public Image image_backward;
		/// <summary>
		/// The image_page fields load resource names ending 24x22, the image_goto fields 24x24, and
		/// most image_button fields 20x16; the size is only part of the resource name, and nothing
		/// here resizes the images.
		/// </summary>
		public Image image_page_dashboard;
		public Image image_page_sales;
		public Image image_page_cards;
		public Image image_page_auctions;
		public Image image_page_stock;
		public Image image_page_trademe;
		public Image image_page_webshop;
		public Image image_page_suppliers;
		public Image image_page_browser;
		public Image image_page_reports;
		public Image image_prev_page;
		public Image image_goto_sales;
		public Image image_goto_cards;
		public Image image_goto_auctions;
		public Image image_goto_parts;
		public Image image_goto_tm;
		public Image image_goto_webshop;
		public Image image_goto_suppliers;
		public Image image_goto_reports;
		public Image image_goto_webpage;
		public Image image_button_add;
		public Image image_button_remove;
		public Image image_button_save;
		public Image image_button_edit;
		public Image image_button_copy;
		public Image image_button_up;
		public Image image_button_down;
		public Image image_button_left;
		public Image image_button_right;
		public Image image_button_ok;
		public Image image_button_cancel;
		public Image image_button_tmhappy;
		public Image image_button_tmneutral;
		public Image image_button_tmsad;
		public Image image_button_email;
		public Image image_button_report;
		public Image image_button_search;
		public Image image_button_settings;
		public Image image_button_shipping;
		public Image image_button_rural;
		public Image image_button_database;
		public Image image_button_currency;
		/// <summary>
		/// The database, sale and per-entity remove fields load resources whose names end in 32x32.
		/// </summary>
		public Image image_database_load;
		public Image image_database_save;
		public Image image_database_create;
		public Image image_sale_add;
		public Image image_sale_remove;
		public Image image_card_remove;
		public Image image_auction_remove;
		public Image image_part_remove;
		public Image image_supplier_remove;
		/// <summary>
		/// Starts null; the constructor resizes it to eight slots before filling it.
		/// </summary>
		public Icon[] icon_processing;
		public Icon icon_offline;
		/// <summary>
		/// Nothing in the shown code assigns it because InitializeComponent is empty, so it stays
		/// null and DisposeComponents skips it.
		/// </summary>
		private Container components;
		public Resources()
		{
			// Records whether construction got past resource loading; the finally block disposes
			// the control only while this is still false.
			bool constructed = false;
			try
			{
				this.InitializeComponent();
				// Resources are looked up by exact manifest name in the assembly that contains
				// this class.
				Assembly assembly = Assembly.GetExecutingAssembly();
				// A lookup or decode failure on any line here jumps straight to the catch, so
				// every field after the failing line stays null.
				try
				{
					// The streams are not closed here; Image.FromStream needs its source stream to
					// stay open for as long as the image is used.
					this.image_splash_screen = Image.FromStream(assembly.GetManifestResourceStream("SplashScreen.png"));
					this.image_tick = Image.FromStream(assembly.GetManifestResourceStream("myTick-18x18.png"));
					this.image_cross = Image.FromStream(assembly.GetManifestResourceStream("myCross-18x18.png"));
					this.image_question = Image.FromStream(assembly.GetManifestResourceStream("myQuestion-18x18.png"));
					this.image_flag_red = Image.FromStream(assembly.GetManifestResourceStream("flag_red_18x18.png"));
					this.image_flag_grey = Image.FromStream(assembly.GetManifestResourceStream("flag_grey_18x18.png"));
					this.image_blank = Image.FromStream(assembly.GetManifestResourceStream("blank.png"));
					this.image_singlephoto = Image.FromStream(assembly.GetManifestResourceStream("camera-unmount-18x18.png"));
					this.image_multiplephotos = Image.FromStream(assembly.GetManifestResourceStream("camera-unmount-plus-18x18.png"));
					this.image_nophotos = Image.FromStream(assembly.GetManifestResourceStream("camera-unmount-none-18x18.png"));
					this.image_globeoff = Image.FromStream(assembly.GetManifestResourceStream("globe_off-40x40.png"));
					this.image_globeon = Image.FromStream(assembly.GetManifestResourceStream("globe_on-40x40.png"));
					this.image_forward = Image.FromStream(assembly.GetManifestResourceStream("forward.png"));
					this.image_backward = Image.FromStream(assembly.GetManifestResourceStream("back.png"));
					this.image_page_dashboard = Image.FromStream(assembly.GetManifestResourceStream("Dashboard-2-24x22.png"));
					this.image_page_sales = Image.FromStream(assembly.GetManifestResourceStream("Money-24x22.png"));
					this.image_page_cards = Image.FromStream(assembly.GetManifestResourceStream("people-24x22.png"));
					this.image_page_auctions = Image.FromStream(assembly.GetManifestResourceStream("Hammer-2-24x22.png"));
					this.image_page_stock = Image.FromStream(assembly.GetManifestResourceStream("crankset-24x22.png"));
					this.image_page_trademe = Image.FromStream(assembly.GetManifestResourceStream("tm_kevin-24x22.png"));
					this.image_page_webshop = Image.FromStream(assembly.GetManifestResourceStream("shopping-cart-24x22.png"));
					this.image_page_suppliers = Image.FromStream(assembly.GetManifestResourceStream("Factory2-24x22.png"));
					this.image_page_browser = Image.FromStream(assembly.GetManifestResourceStream("System-Globe-24x22.png"));
					this.image_page_reports = Image.FromStream(assembly.GetManifestResourceStream("System-Performance-24x22.png"));
					this.image_prev_page = Image.FromStream(assembly.GetManifestResourceStream("go_back-20x20.png"));
					this.image_goto_sales = Image.FromStream(assembly.GetManifestResourceStream("view_sales-24x24.png"));
					this.image_goto_cards = Image.FromStream(assembly.GetManifestResourceStream("view_cards-24x24.png"));
					this.image_goto_auctions = Image.FromStream(assembly.GetManifestResourceStream("view_auctions-24x24.png"));
					this.image_goto_parts = Image.FromStream(assembly.GetManifestResourceStream("view_parts-24x24.png"));
					this.image_goto_tm = Image.FromStream(assembly.GetManifestResourceStream("view_tm_listing-24x24.png"));
					this.image_goto_webshop = Image.FromStream(assembly.GetManifestResourceStream("view_webshop-24x24.png"));
					this.image_goto_suppliers = Image.FromStream(assembly.GetManifestResourceStream("view_suppliers-24x24.png"));
					this.image_goto_reports = Image.FromStream(assembly.GetManifestResourceStream("view_reports-24x24.png"));
					this.image_goto_webpage = Image.FromStream(assembly.GetManifestResourceStream("view_webpage-24x24.png"));
					this.image_button_add = Image.FromStream(assembly.GetManifestResourceStream("add-20x16.png"));
					this.image_button_remove = Image.FromStream(assembly.GetManifestResourceStream("remove-20x16.png"));
					this.image_button_save = Image.FromStream(assembly.GetManifestResourceStream("save-20x16.png"));
					this.image_button_edit = Image.FromStream(assembly.GetManifestResourceStream("Pencil-20x16.png"));
					this.image_button_copy = Image.FromStream(assembly.GetManifestResourceStream("copyrtf-20x16.png"));
					this.image_button_up = Image.FromStream(assembly.GetManifestResourceStream("up_arrow-20x16.png"));
					this.image_button_down = Image.FromStream(assembly.GetManifestResourceStream("down_arrow-20x16.png"));
					this.image_button_left = Image.FromStream(assembly.GetManifestResourceStream("left_arrow-20x16.png"));
					this.image_button_right = Image.FromStream(assembly.GetManifestResourceStream("right_arrow-20x16.png"));
					this.image_button_ok = Image.FromStream(assembly.GetManifestResourceStream("ok-20x16.png"));
					this.image_button_cancel = Image.FromStream(assembly.GetManifestResourceStream("cancel-20x16.png"));
					this.image_button_tmhappy = Image.FromStream(assembly.GetManifestResourceStream("tm_happy-18x18.gif"));
					this.image_button_tmneutral = Image.FromStream(assembly.GetManifestResourceStream("tm_neutral-18x18.gif"));
					this.image_button_tmsad = Image.FromStream(assembly.GetManifestResourceStream("tm_sad-18x18.gif"));
					this.image_button_email = Image.FromStream(assembly.GetManifestResourceStream("email-20x16.png"));
					this.image_button_report = Image.FromStream(assembly.GetManifestResourceStream("pie-chart-20x16.png"));
					this.image_button_search = Image.FromStream(assembly.GetManifestResourceStream("search-20x16.png"));
					this.image_button_settings = Image.FromStream(assembly.GetManifestResourceStream("settings-20x20.png"));
					this.image_button_shipping = Image.FromStream(assembly.GetManifestResourceStream("Gear-20x20.png"));
					this.image_button_rural = Image.FromStream(assembly.GetManifestResourceStream("Sheep-20x18.png"));
					this.image_button_database = Image.FromStream(assembly.GetManifestResourceStream("database-20x20.png"));
					this.image_button_currency = Image.FromStream(assembly.GetManifestResourceStream("dollar-20x20.png"));
					this.image_database_load = Image.FromStream(assembly.GetManifestResourceStream("database_load-32x32.png"));
					this.image_database_save = Image.FromStream(assembly.GetManifestResourceStream("database_save-32x32.png"));
					this.image_database_create = Image.FromStream(assembly.GetManifestResourceStream("database_create-32x32.png"));
					this.image_sale_add = Image.FromStream(assembly.GetManifestResourceStream("sale_add-32x32.png"));
					this.image_sale_remove = Image.FromStream(assembly.GetManifestResourceStream("sale_remove-32x32.png"));
					this.image_card_remove = Image.FromStream(assembly.GetManifestResourceStream("card_remove-32x32.png"));
					this.image_auction_remove = Image.FromStream(assembly.GetManifestResourceStream("auction_remove-32x32.png"));
					this.image_part_remove = Image.FromStream(assembly.GetManifestResourceStream("part_remove-32x32.png"));
					this.image_supplier_remove = Image.FromStream(assembly.GetManifestResourceStream("supplier_remove-32x32.png"));
					// Array.Resize on a null array creates a new eight-element array with every
					// slot null.
					Array.Resize(ref this.icon_processing, 8);
					for (int i = 0; i < this.icon_processing.Length; i++)
					{
						// Builds names from a one-based index: i = 0 gives am_processing1.ico and
						// i = 7 gives am_processing8.ico, so all eight numbered resources must be
						// embedded.
						this.icon_processing[i] = new Icon(assembly.GetManifestResourceStream("am_processing" + (i + 1) + ".ico"));
					}
					this.icon_offline = new Icon(assembly.GetManifestResourceStream("am_offline.ico"));
					// Reached only if every image and icon loaded without an exception.
					constructed = true;
				}
				catch (Exception)
				{
					// A load failure still counts as finished construction: the exception is
					// dropped, the control is not disposed, and the caller gets an instance with
					// some fields null.
					constructed = true;
				}
			}
			finally
			{
				// Only true when InitializeComponent or GetExecutingAssembly threw, because both
				// inner branches set constructed. In that case the control is disposed and the
				// exception still propagates to the caller.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Releases the designer container if one was created; a null container is skipped.
		/// </summary>
		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		/// <summary>
		/// Empty, so it creates no child controls and no container.
		/// </summary>
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// With disposing true the call comes from Dispose(), so managed members may be released;
		/// with false it comes from the finalizer, so they are left alone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The try/finally makes sure base disposal still runs if releasing the container
				// throws.
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// Finalizer path: only the base class cleanup runs, and no managed members are
				// touched.
				base.Dispose(false);
			}
		}
	}
}
