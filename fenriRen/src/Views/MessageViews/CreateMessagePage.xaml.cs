/*
 * Builds and sends, or saves as a draft, an e-mail composed on a form with To, Cc, Bcc, sender,
 * subject, HTML body and attachments. The constructor wires the fields and starts an unawaited
 * async load that picks the user's default sender account, appends its signature, fills the sender
 * picker and, when a record id is given, overwrites the form with that stored message. Typing in
 * To queries user names and addresses and shows them in a platform-specific suggestion list in
 * grid row 3, hiding the other fields meanwhile. The attachments list and the images dictionary
 * share attachment Ids so either can be removed in step. SaveMessage turns the form into a MIME
 * message, base64-encodes it and writes it with its metadata to a server record, created or
 * updated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.CSViews.ListViewCells;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DocumentViews;
using fenriRen.Views.OwnViews;
using fenriRen.Views.SimpleEditorView.EditorModel;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using MailBee.Mime;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Syncfusion.ListView.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FileHelper = fenriRen.Helper.FileHelper;
using MediaFile = Plugin.Media.Abstractions.MediaFile;

namespace fenriRen.Views.MessageViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CreateMessagePage : EditContentPage, IEditLookUpViewCell, IRemoveAttachment
	{
		/// <summary>
		/// Client for server record reads and writes; also asked for the server version, which
		/// decides whether signatures are appended.
		/// </summary>
		private readonly WebServiceClient client = new WebServiceClient();
		/// <summary>
		/// Every attachment on the message, in the order added; the only source SaveMessage reads
		/// when building MIME attachments.
		/// </summary>
		private readonly List<BasicAttachment> attachments = new List<BasicAttachment>();
		/// <summary>
		/// Thumbnail per attachment, keyed by the attachment's generated Id, so RemoveItem can find
		/// the Image to take out of AttachmentsStackLayout.
		/// </summary>
		private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();
		/// <summary>
		/// Accounts from both queries in LoadEMailAccountsFromUser, concatenated; used as the
		/// sender picker's items.
		/// </summary>
		private readonly List<EMailAccount> eMailAccounts = new List<EMailAccount>();
		/// <summary>
		/// Suggestion list for To, used only on Android; listView2 plays the same role on every
		/// other platform, and each platform touches only its own list.
		/// </summary>
		private readonly SfListView listView = new SfListView();
		private readonly ListView listView2 = new ListView();

		/// <summary>
		/// Which field SetRecipient writes to; set by OnTo, OnCc or OnBcc just before the lookup
		/// page opens.
		/// </summary>
		private MessageRecipientType recipientType;
		/// <summary>
		/// Account id written with the message as the sender account; set by the default lookup and
		/// by picker selection.
		/// </summary>
		private string emailAccountId;
		/// <summary>
		/// Id of a stored message to edit; null or empty means a new record is created on save.
		/// </summary>
		private readonly string recordId;
		
		//Signatur-Felder
		private const string UserFirstName = "&lt;&lt;USER_FIRSTNAME&gt;&gt;";
		/// <summary>
		/// Placeholders are matched in their HTML-escaped form, so only signatures whose angle
		/// brackets are stored as entities get their values replaced.
		/// </summary>
		private const string UserLastName = "&lt;&lt;USER_LASTNAME&gt;&gt;";
		private const string UserFullName = "&lt;&lt;USER_FULLNAME&gt;&gt;";
		private const string CurrentDate = "&lt;&lt;CURRENTDATE&gt;&gt;";
		
		/// <summary>
		/// Set when a suggestion is tapped so the TextChanged event caused by writing the chosen
		/// name into ToEntry closes the list instead of starting a new search.
		/// </summary>
		private bool removeDropDown;

		/// <summary>
		/// Guards Save_OnClicked against a second tap while a save is still awaiting the server.
		/// </summary>
		private bool isPressed;

		/// <summary>
		/// Account whose signature was last appended; FromPicker_OnUnfocused compares it with
		/// emailAccountId to avoid adding the same signature twice.
		/// </summary>
		private string signatureAccountId;
		
		public CreateMessagePage(string to = null, string recordId = null)
		{
			InitializeComponent();
			// Title shown on the back button of pages pushed from here.
			NavigationPage.SetBackButtonTitle(this, "Zurück");
			this.recordId = recordId;

			// Android gets the Syncfusion list and the other platforms the Xamarin.Forms list;
			// both use the same cell and a matching tap handler.
			if (Device.RuntimePlatform == Device.Android)
			{
				listView.ItemTemplate = new DataTemplate(typeof(AddressCommunicationViewCell));
			}
			else
			{
				listView2.ItemTemplate = new DataTemplate(typeof(AddressCommunicationViewCell));
			}
			
			if (Device.RuntimePlatform == Device.Android)
			{
				listView.ItemTapped += ListView_ItemTapped;
			}
			else
			{
				listView2.ItemTapped += ListView_ItemTapped2;
			}

			// Starting body is two empty lines and a fixed footer; signatures are later appended
			// with +=, so they land after this footer.
			ContentEditor.Text = "\n\nGesendet mit der talrara Mail App";
			
			// Binds the picker's SelectedIndex to an Id property of the page's binding context.
			FromPicker.SetBinding(Picker.SelectedIndexProperty, "Id");
			// Leaving To clears the flag and closes the suggestion list; To itself is not
			// validated here, unlike Cc and Bcc.
			ToEntry.Unfocused += (sender, e) =>
			{
				removeDropDown = false;
				RemoveListViewElement();
			};
			// On leaving Cc the text is normalised by CheckInputText; when validation fails that
			// returns null, so the field is emptied after the alert.
			CcEntry.Unfocused += async (sender, e) =>
			{
				if(!string.IsNullOrEmpty(CcEntry.Text))
					CcEntry.Text = await CheckInputText(CcEntry.Text);
			};
			BccEntry.Unfocused += async (sender, e) =>
			{
				if(!string.IsNullOrEmpty(BccEntry.Text))
					BccEntry.Text =  await CheckInputText(BccEntry.Text);
			};
			
			// A value containing this key is a document reference: its second ':'-separated part
			// is passed as a document record id and attached; any other value is taken as the To
			// text.
			if (!string.IsNullOrEmpty(to))
			{
				if (to.Contains("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f"))
				{
					string[] tempArray = FunctionHelper.GetValuesAsArray(to, ':');
					AddDocument(tempArray[1]);
				}
				else
				{
					ToEntry.Text = to;
				}
			}

			// Not awaited: the constructor returns at the first await inside, so the form is shown
			// before accounts, signature and any stored message arrive.
			AsyncConstructor();

			// When the base page supports overriding the back button, leaving goes through
			// SaveAsDraft so unsent input can be kept.
			if (EnableBackButtonOverride)
			{
				CustomBackButtonAction = SaveAsDraft;
			}
		}

		/// <summary>
		/// Runs the loads in order: the default account first sets the sender and signature, then
		/// the picker is filled, and finally a stored message, if any, replaces To, sender, Cc,
		/// Bcc, subject and the whole body including the signature just added.
		/// </summary>
		private async void AsyncConstructor()
		{
			try
			{
				await LoadDefaultEMailAcccountFromUser();
				await LoadEMailAccountsFromUser();

				if (string.IsNullOrEmpty(recordId))
				{
					return;
				}
				
				Messages message = await new MessageEditorModel().GetItem(recordId);
				
				ToEntry.Text = message.To;
				FromLabel.Text = message.From;
				CcEntry.Text = message.Cc;
				BccEntry.Text = message.Bcc;
				SubjectEntry.Text = message.Subject;
				ContentEditor.Text = message.Content;
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}
		
		/// <summary>
		/// Übernimmt das Primäre E-Mail-Konto als Absender
		/// </summary>
		private async Task LoadDefaultEMailAcccountFromUser()
		{
			try
			{
				string userId = PreferenceHelper.GetValue("userId", "");
				string userName = PreferenceHelper.GetValue("username", "");
				string[] standardEMailAccount = await ServiceHelper.LookupFieldValue2("a6977267-27c7-4970-af9a-20410d618c95", new[] {"7e3ae9fe-5981-4230-a1aa-446dc7ac1244", $"7e3ae9fe-5981-4230-a1aa-446dc7ac1244.8d24a8a1-42f0-4bf2-b6ef-e52572946199"}, userId);

				if (standardEMailAccount != null && standardEMailAccount.Length > 0 && !string.IsNullOrEmpty(standardEMailAccount[0]))
				{
					emailAccountId = standardEMailAccount[0];
					signatureAccountId = emailAccountId;
					FromLabel.Text = standardEMailAccount[1];


					Version server = new Version((await client.GetServerInfo()).Version);

					if (server >= new Version(20, 24))
					{
						string htmlString = await ServiceHelper.LookupFieldValue("545bf2f8-e6cd-4edf-99e9-1ed6555e97dd", "b7ea3dc7-6982-4c98-b258-cf868b8fd5ea.92e8eca4-fa2f-4daa-9122-bb56daeaae6f", standardEMailAccount[0]);
						ContentEditor.Text += await ReplaceSignatureValues(htmlString);
					}
				}
				else
				{
					string standardEMailAccountId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "0f9b53a4-026b-4d5c-aa29-b0c496d3b220", userId);

					if (!string.IsNullOrEmpty(standardEMailAccountId))
					{
						emailAccountId = standardEMailAccountId;
						FromLabel.Text = userName;
					}
				}
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}

		#region Absender-E-Mail-Konto in die Liste lesen

		/// <summary>
		/// Runs two account queries for the user id, each against a different field, sorted the
		/// same way and capped at 50 rows. Both results are appended to eMailAccounts, so an
		/// account that matches both queries is listed twice.
		/// </summary>
		private async Task LoadEMailAccountsFromUser()
		{
			try
			{
				string userId = PreferenceHelper.GetValue("userId", "");
				
				List<EMailAccount> firstList = await new ViewModels.SelectModels.SelectEMailAccountModel().GetItems(ConnectionHelper.GetFilter("3e042e3d-ad4d-4fa7-a994-695bd40d5447", FilterComparisonOperator.Contains, userId), ConnectionHelper.GetSorting("8d24a8a1-42f0-4bf2-b6ef-e52572946199", SortingDirection.Ascending), 50, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
				List<EMailAccount> secondList = await new ViewModels.SelectModels.SelectEMailAccountModel().GetItems(ConnectionHelper.GetFilter("57a98fb5-4bdf-442a-94ce-0f7678c852c8", FilterComparisonOperator.Contains, userId), ConnectionHelper.GetSorting("8d24a8a1-42f0-4bf2-b6ef-e52572946199", SortingDirection.Ascending),50, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);

				if (firstList != null && firstList.Count > 0)
				{
					eMailAccounts.AddRange(firstList);
				}

				if (secondList != null && secondList.Count > 0)
				{
					eMailAccounts.AddRange(secondList);
				}
		
				FromPicker.ItemsSource = eMailAccounts;
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}
		#endregion

		#region Anhang hinzufügen
		
		/// <summary>
		/// Offers three sources. Photos are picked in bulk or taken with the camera and added by
		/// file path; documents are chosen on a lookup page that returns through SetValue. A
		/// dismissed sheet or "Abbrechen" matches no branch and nothing happens.
		/// </summary>
		private async void AddAttachment_Click(object sender, EventArgs e)
		{
			try
			{
				string action = await DisplayActionSheet(null, "Abbrechen", null, "Aufnahmen", "Dokumente", "Kamera");

				if (action == "Aufnahmen")
				{
					if (!CrossMedia.IsSupported || !CrossMedia.Current.IsPickPhotoSupported)
					{
						await DisplayAlert("Hinweis", "Sie haben kein Zugriff auf Ihre Aufnahmen.", "Ok");
						return;
					}

					List<MediaFile> files = await CrossMedia.Current.PickPhotosAsync();

					if (files == null || files.Count == 0)
					{
						return;
					}

					foreach (MediaFile file in files)
					{
						if (file == null)
						{
							return;
						}
						
						ShowAttachmentGird();
						CreateImageFromFilePath(file.Path);
					}

					files.Clear();
					return;
				}

				if (action == "Kamera")
				{ 
					if (!CrossMedia.IsSupported || !CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
					{
						await DisplayAlert("Hinweis", "Kein Zugriff auf die Kamera.", "OK");
						return;
					}

					// The media file is disposed after this block, but only its path is kept, so
					// the image and attachment keep reading the file from disk.
					using (var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
					{
						Directory = "talrara",
						Name = "imageFromFenriRen.jpg"
					}))
					{
						if (file == null)
						{
							return;
						}
						
						ShowAttachmentGird();
						CreateImageFromFilePath(file.Path);
						return;
					}
				}

				if (action == "Dokumente")
				{
					await Navigation.PushAsync(new DefaultLookupPage("Dokumente", Module.Document, null, this, null));
				}
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}

		#region Attachment-Grid anzeigen
		
		/// <summary>
		/// Makes the attachment row and thumbnails visible; called for every added attachment.
		/// </summary>
		private void ShowAttachmentGird()
		{
			AttachmentGrid.IsVisible = true;
			AttachmentScrollView.IsVisible = true;
		}
		#endregion

		#region Bild aus Gerätepfad lesen
		/// <summary>
		/// Liest ein Bild aus einem Pfad und fügt es in ein Bildobjekt ein, welches anschließend zur Anzeige in eine StackLayout eingefügt wird.
		/// </summary>
		/// <param name="filePath"></param>
		private void CreateImageFromFilePath(string filePath)
		{
			if (string.IsNullOrEmpty(filePath))
			{
				return;
			}
			
			string guidAttachmentId = Guid.NewGuid().ToString();
			
			FileInfo fileInfo = new FileInfo(filePath);

			attachments.Add(new BasicAttachment
			{
				Id = guidAttachmentId,
				SourceType = SourceType.FilePath,
				Source = filePath,
				Size = fileInfo.Length,
				Name = fileInfo.Name
			});
			
			// Anhang-Größe setzen
			SetAttachmentSize();
			
			
			Image tmpImage = new Image
			{
				Aspect = Aspect.AspectFit,
				Margin = new Thickness(5),
				HeightRequest = 75,
				WidthRequest = 75,
				Source = new FileImageSource
				{
					File = filePath
				}
			};
			
			TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
			
			tapGestureRecognizer.Tapped += (s, eventArgs) =>
			{
				Navigation.PushAsync(new DocumentViewPage(filePath));
			};
			
			tmpImage.GestureRecognizers.Add(tapGestureRecognizer);
			
			// Anhang-Anzahl setzen
			SetAttachmentCount();

			images.Add(guidAttachmentId, tmpImage);
			AttachmentsStackLayout.Children.Add(tmpImage);
		}
		#endregion

		#region Anhang-Anzahl setzen

		/// <summary>
		/// 1 gives "1 Anhang"; any other count, including 0, uses the plural form, e.g. 3 gives "3
		/// Anhänge".
		/// </summary>
		private void SetAttachmentCount()
		{
			if (attachments.Count == 1)
			{
				AttachmentCountLabel.Text = "1 Anhang";
				return;
			}
			
			AttachmentCountLabel.Text = $"{attachments.Count} Anhänge";
		}
		#endregion

		#region Anhang-Größe setzen

		/// <summary>
		/// Sums every attachment size and divides by 1000 with integer division: 2,500 and 1,800
		/// bytes give 4,300, shown as "(4 KB)"; anything under 1,000 bytes shows "(0 KB)".
		/// </summary>
		private void SetAttachmentSize()
		{
			long totalSize = 0;
			
			foreach (BasicAttachment attachment in attachments)
			{
				totalSize += attachment.Size;
			}

			AttachmentSizeLabel.Text = $"({totalSize / 1000} KB)";
		}
		#endregion

		#region Anhänge löschen

		/// <summary>
		/// After confirmation, clears thumbnails, attachment list and Id map together so none keeps
		/// entries the others have lost, and hides the attachment area.
		/// </summary>
		private async void DeleteAttachments_Click(object sender, EventArgs e)
		{
			string tempResult = await DisplayActionSheet("Anhänge entfernen?", "Abbrechen", "Entfernen");

			if (tempResult == "Entfernen")
			{
				AttachmentsStackLayout.Children.Clear();
				attachments.Clear();
				images.Clear();
				AttachmentGrid.IsVisible = false;
				AttachmentScrollView.IsVisible = false;
			}
		}
		#endregion

		#region Bilderseite anzeigen

		/// <summary>
		/// Passes the live attachment list and this page, which receives RemoveItem and RemoveAll
		/// calls through IRemoveAttachment.
		/// </summary>
		private void ShowAttachments_Click(object sender, EventArgs e)
		{
			Navigation.PushAsync(new MessageAttachmentsPage(attachments, this));
		}
		
		#endregion
		#endregion

		#region CC/BCC anzeigen
		
		/// <summary>
		/// First tap with Cc and Bcc hidden shows both. A later tap hides whichever of them is
		/// empty, keeps filled ones visible, and shows and focuses the sender picker.
		/// </summary>
		private void From_Click(object sender, EventArgs e)
		{
			if (!CcGrid.IsVisible && !BccGrid.IsVisible)
			{
				CcGrid.IsVisible = true;
				CcLine.IsVisible = true;
				BccGrid.IsVisible = true;
				BccLine.IsVisible = true;
				FromCaptionLabel.Text = "Von:";
				
			}
			else
			{
				if (string.IsNullOrEmpty(CcEntry.Text))
				{
					CcGrid.IsVisible = false;
					CcLine.IsVisible = false;
				}

				if (string.IsNullOrEmpty(BccEntry.Text))
				{
					BccGrid.IsVisible = false;
					BccLine.IsVisible = false;
				}
				FromCaptionLabel.Text = "Cc/Bcc, Von:";
				FromPicker.IsVisible = true;
				FromPicker.Focus();
			}
		}
		#endregion

		#region Auto-Complete-Liste-Click für Empfänger
		
		/// <summary>
		/// Android handler. With several addresses typed, the last comma-separated segment, the
		/// part still being typed, is removed through FunctionHelper and the chosen name is
		/// appended with a comma; otherwise the chosen name replaces the text. removeDropDown is
		/// set before ToEntry.Text changes so the resulting TextChanged closes the list instead of
		/// searching again.
		/// </summary>
		private void ListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
		{
			try
			{
				if (e.ItemData is AddressCommunication data)
				{
					removeDropDown = true;
					// Alle vorhanden E-Mail-Adressen in ein Array zerlegen
					if (ToEntry.Text.Contains(","))
					{
						string[] tempAllreadyEnteredEMails = ToEntry.Text.Split(new char[] {','});
						// Letztes Element aus dem Array entnehmen, dieser wird mit der ausgewählten E-Mail ersetzt
						string reEnterEmailValue = tempAllreadyEnteredEMails[tempAllreadyEnteredEMails.Length - 1];
						string tempRemainingComaSeparatedArray = FunctionHelper.GetValuesAsString(FunctionHelper.RemoveValueFromSource(tempAllreadyEnteredEMails, reEnterEmailValue, ','), ',');
						tempRemainingComaSeparatedArray = FunctionHelper.AddValueToSource(tempRemainingComaSeparatedArray, data.Name, ",");
						ToEntry.Text = tempRemainingComaSeparatedArray;
					}
					else
					{
						ToEntry.Text = data.Name;
					}

					RemoveListViewElement();
					ChangeVisiblility(true);
				}
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}
		
		/// <summary>
		/// Same logic as the Android handler, for the Xamarin.Forms list on the other platforms,
		/// reading the tapped value from e.Item.
		/// </summary>
		private void ListView_ItemTapped2(object sender, Xamarin.Forms.ItemTappedEventArgs e)
		{
			try
			{
				if (e.Item is AddressCommunication data)
				{
					removeDropDown = true;
					// Alle vorhanden E-Mail-Adressen in ein Array zerlegen
					if (ToEntry.Text.Contains(","))
					{
						string[] tempAllreadyEnteredEMails = ToEntry.Text.Split(new char[] {','});
						// Letztes Element aus dem Array entnehmen, dieser wird mit der ausgewählten E-Mail ersetzt
						string reEnterEmailValue = tempAllreadyEnteredEMails[tempAllreadyEnteredEMails.Length - 1];
						string tempRemainingComaSeparatedArray = FunctionHelper.GetValuesAsString(FunctionHelper.RemoveValueFromSource(tempAllreadyEnteredEMails, reEnterEmailValue, ','), ',');
						tempRemainingComaSeparatedArray = FunctionHelper.AddValueToSource(tempRemainingComaSeparatedArray, data.Name, ",");
						ToEntry.Text = tempRemainingComaSeparatedArray;
					}
					else
					{
						ToEntry.Text = data.Name;
					}

					RemoveListViewElement();
					ChangeVisiblility(true);
				}
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}
		#endregion

		#region Lookup-Abfragen zum Definieren des/der Empfänger
		
		private void OnTo(object sender, EventArgs e)
		{
			recipientType = MessageRecipientType.To;

			RecipientLookupNavigation("An");
		}

		private void OnCc(object sender, EventArgs e)
		{
			recipientType = MessageRecipientType.Cc;
			
			RecipientLookupNavigation("Cc");
		}
		
		private void OnBcc(object sender, EventArgs e)
		{
			recipientType = MessageRecipientType.Bcc;
			
			RecipientLookupNavigation("Bcc");
		}

		/// <summary>
		/// A sender with "@" counts as an external account and opens a lookup of communication data
		/// filtered to type "4"; otherwise a user lookup filtered to "3" opens. Both return through
		/// SetValue.
		/// </summary>
		private void RecipientLookupNavigation(string title)
		{
			if (FromLabel.Text.Contains("@"))
			{
				Navigation.PushAsync(new DefaultLookupPage(title, Module.CommunicationData, ConnectionHelper.GetFilter("89d8b0e3-3107-4af9-9421-1749011113e1", FilterComparisonOperator.Equals, "4"), this, null));
			}
			else
			{
				Navigation.PushAsync(new DefaultLookupPage("Benutzer", Module.User, ConnectionHelper.GetFilter("5937f1ff-3dea-463c-b12e-3844f8979d89", FilterComparisonOperator.Equals, "3"), this, null));
			}
		}
		#endregion

		#region Dokument an Nachricht anfügen
		
		/// <summary>
		/// Reads three fields of the document record: a file name that picks the icon, a size and a
		/// display name. The attachment is marked SourceType.File and keeps only the record id;
		/// SaveMessage loads the content from the server later. A non-numeric size makes
		/// Convert.ToInt64 throw, and the catch reports it with nothing added. Tapping the icon
		/// loads the document and opens it.
		/// </summary>
		private async void AddDocument(string recordId)
		{
			try
			{
				string[] tempStringArray = await ServiceHelper.LookupFieldValue3("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new[] { "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a", "661b7c2d-d7c6-4bee-b362-58d34db154ba", "2fcac857-6747-498c-8fdc-367b7f8f4839" }, recordId);
				string imagePath = FileHelper.GetImageSourceByFileType(FileHelper.GetFileTypeByFileName(tempStringArray[0]));
				string tempGuid = Guid.NewGuid().ToString();
					
				attachments.Add(new BasicAttachment
				{
					Id = tempGuid,
					Source = imagePath,
					SourceType = SourceType.File,
					RecordId = recordId,
					Size = Convert.ToInt64(tempStringArray[1]),
					Name = tempStringArray[2]
				});
				
				var tmpImageSource = ImageSource.FromFile(imagePath);
				
				Image tempImage = new Image
				{
					Aspect = Aspect.AspectFit,
					Margin = new Thickness(5),
					HeightRequest = 75,
					WidthRequest = 75,
					Source = tmpImageSource
				};
				
				TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();

				tapGestureRecognizer.Tapped += async (s, eventArgs) =>
				{
					string[] fileInfo = await ServiceHelper.LoadDocument(recordId);
					await Navigation.PushAsync(new DocumentPage(fileInfo[0], fileInfo[1]).GetPage);
				};
				
				tempImage.GestureRecognizers.Add(tapGestureRecognizer);

				// Anhang-Anzahl setzen
				SetAttachmentCount();
				
				// Anhang-Größe setzen
				SetAttachmentSize();
				
			    // Anhang-Gird anzeigen
				ShowAttachmentGird();
					
				images.Add(tempGuid, tempImage);
				AttachmentsStackLayout.Children.Add(tempImage);
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}
		
		/// <summary>
		/// Callback from DefaultLookupPage: document picks are attached by record id; every other
		/// module's display value goes to the recipient field chosen by recipientType.
		/// </summary>
		public void SetValue(Module modul, string value, string displayValue)
		{
			try
			{
				if (modul == Module.Document)
				{
					AddDocument(value);
				}
				else
				{
					SetRecipient(displayValue);
				}
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}
		
		#endregion

		#region Empfänger in die korrekte Komponente einfügen

		private void SetRecipient(string eMailAddress)
		{
			switch (recipientType)
			{
				case MessageRecipientType.To:

					if (string.IsNullOrEmpty(ToEntry.Text))
					{
						ToEntry.Text = eMailAddress;
					}
					else
					{
						ToEntry.Text = $"{ToEntry.Text}, {eMailAddress}";
					}
					break;
				
				case MessageRecipientType.Cc:
					if (string.IsNullOrEmpty(CcEntry.Text))
					{
						CcEntry.Text = eMailAddress;
					}
					else
					{
						CcEntry.Text = $"{CcEntry.Text}, {eMailAddress}";
					}
					break;
				
				case MessageRecipientType.Bcc:
					if (string.IsNullOrEmpty(BccEntry.Text))
					{
						BccEntry.Text = eMailAddress;
					}
					else
					{
						BccEntry.Text = $"{BccEntry.Text}, {eMailAddress}";
					}
					break;
			}
		}
		#endregion

		#region ImageView löschen

		/// <summary>
		/// Removes the entry by reference, recomputes count and size, then removes the thumbnail
		/// found under the attachment's Id from both the map and the layout.
		/// </summary>
		public void RemoveItem(BasicAttachment item)
		{
			attachments.Remove(item);
			SetAttachmentCount();
			SetAttachmentSize();
			images.TryGetValue(item.Id, out Image value);
			images.Remove(item.Id);
			AttachmentsStackLayout.Children.Remove(value);
		}

		/// <summary>
		/// Same clearing as DeleteAttachments_Click, without asking.
		/// </summary>
		public void RemoveAll()
		{
			AttachmentsStackLayout.Children.Clear();
			attachments.Clear();
			images.Clear();
			AttachmentGrid.IsVisible = false;
			AttachmentScrollView.IsVisible = false;
		}
		#endregion

		#region Namen ermitteln

		/// <summary>
		/// Queries user records whose name contains the text and is not "(SYSTEM)", sorted by name
		/// and limited to 1. The second element's Value is returned when the list holds more than
		/// one element; otherwise a not-found exception is thrown, and the catch rethrows every
		/// failure as a new Exception carrying only the message.
		/// </summary>
		private async Task<string> GetCorrectNameFromUser(string name)
		{
			try
			{
				List<XElement> tempRecord = await client.LoadRecords("a6977267-27c7-4970-af9a-20410d618c95", new[] { "80d56354-9de7-4a73-b7a9-f2c1fa970952" },
					ConnectionHelper.GetFilters(
						new[] { "80d56354-9de7-4a73-b7a9-f2c1fa970952", "80d56354-9de7-4a73-b7a9-f2c1fa970952" },
						new[] { FilterComparisonOperator.Contains, FilterComparisonOperator.EqualsNot },
						new[] { name, "(SYSTEM)" }),
					ConnectionHelper.GetSorting("80d56354-9de7-4a73-b7a9-f2c1fa970952", SortingDirection.Ascending), 1, 0,
					ArchiveFilterType.OnlyCurrent, ReadStateFilterType.All, false);
					
				if (tempRecord != null && tempRecord.Count > 1)
				{
					return tempRecord[1].Value;
				}

				throw new Exception($"Ein Benutzer mit dem Namen '{name}' konnte nicht gefunden werden.");
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}
		#endregion

		#region E-Mail-Adresse überprüfen

		private async Task<string> GetCorrectEMailAddresses(string value)
		{
			try
			{
				string newCorrectV = value;

				if (value.Contains(" "))
				{
					newCorrectV = value.Replace(" ", "");
				}

				if (newCorrectV.Contains(","))
				{
					string[] emailArray = newCorrectV.Split(',');
					List<string> newEMails = new List<string>();
					
					foreach (string email in emailArray)
					{
						string tempCorrectEmail = await GetCorrectEMailAddress(email);

						if (!newEMails.Contains(tempCorrectEmail))
						{
							newEMails.Add(tempCorrectEmail);
						}
					}

					if (newEMails.Count > 1)
					{
						return string.Join(",", newEMails);
					}

					return newEMails.First();
				}

				return await GetCorrectEMailAddress(newCorrectV);
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}

		/// <summary>
		/// Text with "@" must also contain "." to be accepted as an address, so "x@host" throws;
		/// text without "@" is resolved as a user name.
		/// </summary>
		private async Task<string> GetCorrectEMailAddress(string email)
		{
			if (email.Contains("@"))
			{
				if (email.Contains("."))
				{
					return email;
				}

				throw new Exception($"Unzulässige E-Mail-Adresse mit dem Wert '{email}'");
			}

			return await GetCorrectNameFromUser(email);
		}

		/// <summary>
		/// Turns any validation or lookup failure into an alert and returns null instead of
		/// throwing, since it is called from Unfocused handlers.
		/// </summary>
		private async Task<string> CheckInputText(string text)
		{
			try
			{
				return await GetCorrectEMailAddresses(text);
			}
			catch (Exception exception)
			{
				await DisplayAlert("Systemfehler", exception.Message, "Ok");
				return null;
			}
		}

		#endregion

		#region Auto-Complete-Liste bei TextChanged anzeigen

		private void ToEntry_OnFocused(object sender, FocusEventArgs e)
		{
			
		}

		private async void ToEntry_OnTextChanged(object sender, TextChangedEventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(ToEntry.Text))
				{
					RemoveListViewElement();
					ChangeVisiblility(true);
					return;
				}
				
				if (!ToEntry.IsFocused)
				{
					return;
				}

				if (removeDropDown)
				{
					removeDropDown = false;
					RemoveListViewElement();
					ChangeVisiblility(true);
					return;
				}

				string searchText;

				if (ToEntry.Text.Contains(","))
				{
					string[] tempStringArray = ToEntry.Text.Split(new char[] { ',' });
					string reenterEmailValue = tempStringArray[tempStringArray.Length - 1];

					searchText = reenterEmailValue.Contains(" ") ? reenterEmailValue.Replace(" ", "") : reenterEmailValue;
				}
				else
				{
					searchText = ToEntry.Text;
				}
				
				if (string.IsNullOrEmpty(searchText))
				{
					if (Device.RuntimePlatform == Device.Android)
					{
						if (ContentGrid.Children.Contains(listView))
						{
							ContentGrid.Children.Remove(listView);
						}
					}
					else
					{
						if (ContentGrid.Children.Contains(listView2))
						{
							ContentGrid.Children.Remove(listView2);
						}
					}
					
					ChangeVisiblility(true);
					return;
				}

				List<string> tempList = new List<string>();
				List<AddressCommunication> baseList = new List<AddressCommunication>();
				
				// Up to 4 user names and up to 4 e-mail addresses of type "4" are fetched, so the
				// list shows at most 8 suggestions.
				List<string> nameList = await new ViewModels.UserNameModel().GetItems(ConnectionHelper.GetFilters(new[] { "80d56354-9de7-4a73-b7a9-f2c1fa970952", "80d56354-9de7-4a73-b7a9-f2c1fa970952" }, new[] { FilterComparisonOperator.Contains, FilterComparisonOperator.EqualsNot }, new[] { searchText, "(SYSTEM)" }), ConnectionHelper.GetSorting("80d56354-9de7-4a73-b7a9-f2c1fa970952", SortingDirection.Ascending), 4, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);

				
				if (nameList != null && nameList.Count > 0)
				{
					tempList.AddRange(nameList);
				}
				
				List<string> emailList = await new ViewModels.MailModel().GetItems(ConnectionHelper.GetFilters(new[] { "879fc916-3ef3-4699-9ad4-6a7c98f62165", "89d8b0e3-3107-4af9-9421-1749011113e1" }, new[] { FilterComparisonOperator.Contains, FilterComparisonOperator.Equals }, new[] { searchText, "4" }), ConnectionHelper.GetSorting("879fc916-3ef3-4699-9ad4-6a7c98f62165", SortingDirection.Ascending), 4, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
				
				if (emailList != null && emailList.Count > 0)
				{
					tempList.AddRange(emailList);
				}
				
				foreach (string temp in tempList)
				{
					baseList.Add(new AddressCommunication
					{
						Name = temp,
						Data = temp,
						TypeIcon = "email.png"
					}); 
				}
				
				if (Device.RuntimePlatform == Device.Android)
				{
					listView.ItemsSource = baseList;
				}
				else
				{
					listView2.ItemsSource = baseList;
				}
				
				// Hides every field below To so the list can use grid row 3.
				ChangeVisiblility(false);
				
				// Focus and the flag are checked again because the awaited queries may finish
				// after the user has left To or tapped a suggestion.
				if (Device.RuntimePlatform == Device.Android)
				{
					if (ToEntry.IsFocused && !removeDropDown && !ContentGrid.Children.Contains(listView))
					{
						ContentGrid.Children.Add(listView, 0, 3);
					}
				}
				else
				{
					if (ToEntry.IsFocused && !removeDropDown && !ContentGrid.Children.Contains(listView2))
					{
						ContentGrid.Children.Add(listView2, 0, 3);
					}
				}

			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}
		#endregion

		#region E-Mail senden

		/// <summary>
		/// isPressed is cleared after SaveMessage whether it saved, rejected the input or failed.
		/// </summary>
		private async void Save_OnClicked(object sender, EventArgs e)
		{
			if (isPressed)
			{
				return;
			}
			
			isPressed = true;

			await SaveMessage(false);

			isPressed = false;
		}

		/// <summary>
		/// Checks subject, then To, then rejects "@" recipients for a sender without "@", stopping
		/// at the first failure. The draft and send cases read different user fields for the target
		/// folder.
		/// </summary>
		private async Task SaveMessage(bool saveAsDraft)
		{
			if (string.IsNullOrEmpty(SubjectEntry.Text))
			{
				await DisplayAlert("Hinweis", "Ein Wert für 'Betreff' muss angegeben werden.", "Ok");
				SubjectEntry.Focus();
				return;
			}

			if (string.IsNullOrEmpty(ToEntry.Text))
			{
				await DisplayAlert("Hinweis", "Ein Wert für 'An' muss angegeben werden.", "Ok");
				ToEntry.Focus();
				return;
			}

			if (!FromLabel.Text.Contains("@") && ToEntry.Text.Contains("@"))
			{
				await DisplayAlert("Hinweis", "Für internes Konto sind keine externen Empfänger zulässig.", "Ok");
				return;
			}
			
			try
			{
				using (MailBee.Mime.MailMessage mail = new MailBee.Mime.MailMessage())
				{
					//Ordner für Mail identifizieren

					string folderId = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", saveAsDraft ? "ade9ce84-099f-46fc-91b2-7e7bee7bc7f3" : "55fe7a19-2821-4d87-be60-d00911181fdf", PreferenceHelper.GetValue("userId", ""));

					if (string.IsNullOrEmpty(folderId))
					{
						await DisplayAlert("Fehler", "Nachrichtenordner konnte nicht geladen werden", "Ok");
						return;
					}
					
					mail.From = new MailBee.Mime.EmailAddress(FromLabel.Text);
					mail.To = new MailBee.Mime.EmailAddressCollection(ToEntry.Text);
					mail.Subject = SubjectEntry.Text;
					mail.BodyHtmlText = ContentEditor.GetHtmlString();
					mail.Date = DateTime.Now;
					// Optionale Felder...
					if (!string.IsNullOrEmpty(CcEntry.Text))
					{
						mail.Cc = new MailBee.Mime.EmailAddressCollection(CcEntry.Text);
					}
					if (!string.IsNullOrEmpty(BccEntry.Text))
					{
						mail.Bcc = new MailBee.Mime.EmailAddressCollection(BccEntry.Text);
					}
					
					//Anhänge
					
					bool hasAttachments = false;
					
					if (attachments.Count > 0)
					{ 
						hasAttachments = true;
						
						// File-path attachments are read from disk by MailBee; document
						// attachments are fetched as base64 content plus file name and skipped
						// when the lookup returns nothing.
						foreach (BasicAttachment attachment in attachments)
						{
							if (attachment.SourceType == SourceType.FilePath)
							{
								mail.Attachments.Add(attachment.Source, attachment.Name, "");
							}
							else
							{
								string[] tempStringValues = await ServiceHelper.LookupFieldValue2("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new[] { "efdc06d0-44ab-469f-b8e4-f6574b70b1cc", "01d62e6c-55b3-4f69-898a-4e73cd4cb994" }, attachment.RecordId);
								
								if (tempStringValues != null && tempStringValues.Length > 0)
								{
									mail.Attachments.Add(Convert.FromBase64String(tempStringValues[0]), tempStringValues[1], "", "", null, NewAttachmentOptions.None, MailTransferEncoding.Base64);
								}
							}
						}
					}

					// The date and time parts come from the same clock reading. The same string is
					// written to the Datum, Gesendet and Empfangen fields.
					DateTime now = DateTime.Now;
					string dateTime = $"{now:yyyy-MM-dd}" + " " + now.TimeOfDay.ToString();

					// The whole MIME message, attachments included, is stored base64-encoded in
					// the record's content field.
					string messageString = Convert.ToBase64String(mail.GetMessageRawData());

					// Any "@" in To switches both recipient kind and message type, so one external
					// address is enough to mark the whole message.
					string recipientKind = ToEntry.Text.Contains("@") ? "2" : "1";
					string messageType = ToEntry.Text.Contains("@") ? "99" : "1";
					const string messagePriority = "2";
					string transferStatus = "2";

					switch (await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "4f69b390-53da-440f-bad2-788fb38f1180", PreferenceHelper.GetValue("userId", "")))
					{
						case "1":
							transferStatus = "2";
							break;
						case "2":
							if (messageType == "99")
							{
								transferStatus = "7";	
							}
							break;
						case "3":
							transferStatus = "7";
							break;
					}

					if (saveAsDraft)
					{
						transferStatus = "7";
					}
						
					List<WsFieldValue> wsFieldValues = new List<WsFieldValue>
					{
						new WsFieldValue {Field = "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f", Value = SubjectEntry.Text}, //Betreff
						new WsFieldValue {Field = "36fed755-821a-41df-b6a0-f101cc80315b", Value = folderId}, //Nachrichtenordner
						new WsFieldValue {Field = "9bbb1059-921c-4920-b184-05b7b56c817f", Value = transferStatus}, //ÜbertragungsStatus
						new WsFieldValue {Field = "deb8f565-ccec-407a-96be-87595a02779f", Value = messageType}, //NachrichtenArt
						new WsFieldValue {Field = "81e54f36-5e28-4168-a1b0-199fd1ecdc5a", Value = FromLabel.Text}, //Absender
						new WsFieldValue {Field = "ec4bec2d-891f-4301-bfb1-4a1fd0846940", Value = ToEntry.Text}, //Empfänger
						new WsFieldValue {Field = "5d9be608-7229-4f8e-98c1-af9aaf0717a2", Value = CcEntry.Text}, //Cc
						new WsFieldValue {Field = "bcc4a5db-e264-46b6-a9ff-80a9ab610281", Value = BccEntry.Text}, //Bcc
						new WsFieldValue {Field = "681a4fc8-dc50-415a-9684-10ca2746722c", Value = mail.Size.ToString()}, //Größe
						new WsFieldValue {Field = "73e5afe7-526d-4c05-8882-a4ec26e5cc08", Value = emailAccountId}, //AbsenderEMailKontoId
						new WsFieldValue {Field = "34bb1f1b-40f6-4104-b8df-73085a2065ba", Value = recipientKind}, //EmpfängerArt
						new WsFieldValue {Field = "1da063ef-ebe8-4219-a63e-57b1ed01617f", Value = ToEntry.Text}, //Komma-Separierte EMail-Adressen
						
						new WsFieldValue {Field = "9a2a83af-84f5-41ca-8c4b-5bef783875b8", Value = FromLabel.Text}, //AbsenderMailAdresse
						new WsFieldValue {Field = "66759e7b-1933-4529-97cb-385c2c8a2600", Value = messagePriority}, //Priorität
						new WsFieldValue {Field = "d772b0b3-8e7e-4f8d-b0ed-21222b00addf", Value = dateTime}, //Datum
						new WsFieldValue {Field = "eb55fafc-1636-4306-a58c-8d64467e2e40", Value = dateTime}, //Gesendet
						new WsFieldValue {Field = "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0", Value = dateTime}, //Empfangen
						new WsFieldValue {Field = "3b278c41-aca5-4542-866e-ee72c706806f", Value = messageString}, //Inhalt
						new WsFieldValue {Field = "8386f492-e19d-43ca-a263-dfde10d00d2f", Value = hasAttachments.ToString()}, // Ist Anhang dabei?
					};
					
					// A new record closes the page only when the server returns an id; an update
					// closes the page once UpdateRecord completes without throwing.
					if (string.IsNullOrEmpty(recordId))
					{
						// Message erstellen
						string id = await client.CreateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", wsFieldValues.ToArray());

						if (!string.IsNullOrEmpty(id))
						{
							Navigation.RemovePage(this);
						}
						else
						{
							await DisplayAlert("Hinweis", "Fehler beim Versender der Nachricht.", "Ok");
						}
					}
					else
					{
						// Message aktulisieren
						await client.UpdateRecord("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", recordId, wsFieldValues.ToArray());
						Navigation.RemovePage(this);
					}

				}
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
				isPressed = false;
			}
		}
		#endregion

		#region Nachchricht speichern

		/// <summary>
		/// Leaves at once when subject, To, Cc, Bcc and the attachment count label are all empty.
		/// Otherwise iOS offers cancel, delete and save, while other platforms use delete as the
		/// cancel button and save as the destructive one. Any other answer keeps the page open;
		/// saving goes through SaveMessage with the draft flag.
		/// </summary>
		private async void SaveAsDraft()
		{
			// Wird die Seite verlssen ohne Daten einzugeben, so wird die Seite einfach verlassen...
			if (string.IsNullOrEmpty(SubjectEntry.Text) 
				&& string.IsNullOrEmpty(ToEntry.Text) 
				&& string.IsNullOrEmpty(CcEntry.Text) 
				&& string.IsNullOrEmpty(BccEntry.Text) 
				&& string.IsNullOrEmpty(AttachmentCountLabel.Text))
			{
				await Navigation.PopAsync();
				return;
			}

			string action;
			
			if (Device.RuntimePlatform == Device.iOS)
			{
				action = await DisplayActionSheet(null, "Abbrechen", "Entwurf löschen", "Entwurf sichern");
			}
			else
			{
				action = await DisplayActionSheet(null, "Entwurf löschen", "Entwurf sichern");
			}

			switch (action)
			{
				case "Entwurf löschen":
					await Navigation.PopAsync();
					break;
				
				case "Entwurf sichern":
					await SaveMessage(true);
					break;
			}
		}
		#endregion

		#region Signatur-Felder ersetzen
		/// <summary>
		/// Each check reads the original signature, while the replacements chain through
		/// newSignature. Full name costs two more lookups even when first and last name were
		/// already fetched, and the date uses the current culture's short format. On any failure
		/// the error is reported and the unchanged signature is returned.
		/// </summary>
		private async Task<string> ReplaceSignatureValues(string signature)
		{
			try
			{
				string newSignature = signature;

				string userId = PreferenceHelper.GetValue("userId", "");

				if (signature.Contains(UserFirstName))
				{
					string firstName = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "47ab1f26-af6e-4076-81f2-6846a5cebfa1", userId);
					newSignature = ReplaceSignatureValue(newSignature, UserFirstName, firstName);
				}

				if (signature.Contains(UserLastName))
				{
					string lastName = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "f4f74a19-3e34-468c-99f3-937a373d8059", userId);
					newSignature = ReplaceSignatureValue(newSignature, UserLastName, lastName);
				}

				if (signature.Contains(UserFullName))
				{
					string firstName = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "47ab1f26-af6e-4076-81f2-6846a5cebfa1", userId);
					string lastName = await ServiceHelper.LookupFieldValue("a6977267-27c7-4970-af9a-20410d618c95", "f4f74a19-3e34-468c-99f3-937a373d8059", userId);

					newSignature = ReplaceSignatureValue(newSignature, UserFullName, $"{firstName} {lastName}");
				}

				if (signature.Contains(CurrentDate))
				{
					newSignature = ReplaceSignatureValue(newSignature, CurrentDate, DateTime.Now.ToShortDateString());
				}

				return newSignature;
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
				return signature;
			}
		}

		private string ReplaceSignatureValue(string signature, string oldValue, string newValue)
		{
			return signature.Replace(oldValue, newValue);
		}
		#endregion
		
		/// <summary>
		/// The signature of the current account is added when the picker closes, but only when its
		/// signature has not been added already.
		/// </summary>
		private async void FromPicker_OnUnfocused(object sender, FocusEventArgs e)
		{
			// Hides the picker again; the next From_Click shows it.
			FromPicker.IsVisible = false;

			// Nothing is appended when the selected account's signature is already the last one
			// added.
			if (emailAccountId == signatureAccountId)
			{
				return;
			}

			try
			{
				Version server = new Version((await client.GetServerInfo()).Version);

				if (server >= new Version(20, 24))
				{
					string htmlString = await ServiceHelper.LookupFieldValue("545bf2f8-e6cd-4edf-99e9-1ed6555e97dd", "b7ea3dc7-6982-4c98-b258-cf868b8fd5ea.92e8eca4-fa2f-4daa-9122-bb56daeaae6f", emailAccountId);
					ContentEditor.Text += await ReplaceSignatureValues(htmlString);
				}

				// Set even when the server is older than 20.24, so the same account is not checked
				// again; earlier signatures stay in the body and the new one is appended after
				// them.
				signatureAccountId = emailAccountId;
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}

		private void FromPicker_OnSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Only selections made while the picker is visible change the sender, so index
				// changes while it is hidden, such as when its items are set, leave the default
				// account in place.
				if (sender is Picker picker && picker.SelectedIndex != -1 && picker.ItemsSource.Count > 0)
				{
					EMailAccount data = (EMailAccount) picker.ItemsSource[picker.SelectedIndex];
					
					if (picker.IsVisible)
					{
						emailAccountId = data.Id;
						FromLabel.Text = data.Name;
					}
				}
			}
			catch (Exception exception)
			{
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}

		/// <summary>
		/// false hides every field below To for the suggestion list; true shows them again, but
		/// shows the attachment area only when attachments exist.
		/// </summary>
		private void ChangeVisiblility(bool isVisible)
		{
			CcGrid.IsVisible = isVisible;
			CcLine.IsVisible = isVisible;
			BccLine.IsVisible = isVisible;
			BccGrid.IsVisible = isVisible;
			FromGrid.IsVisible = isVisible;
			FromLine.IsVisible = isVisible;
			SubjectGrid.IsVisible = isVisible;
			SubjectLine.IsVisible = isVisible;
			ContentEditor.IsVisible = isVisible;
			AttachmentGrid.IsVisible = isVisible && attachments.Count > 0;
			AttachmentScrollView.IsVisible = isVisible && attachments.Count > 0;
			AttachLine.IsVisible = isVisible;
		}

		/// <summary>
		/// Removes the current platform's list from the grid and drops its items; Remove on a list
		/// that is not in the grid does nothing.
		/// </summary>
		private void RemoveListViewElement()
		{
			if (Device.RuntimePlatform == Device.Android)
			{
				ContentGrid.Children.Remove(listView);
			}
			else
			{
				ContentGrid.Children.Remove(listView2);
			}
			
			if (Device.RuntimePlatform == Device.Android)
			{
				listView.ItemsSource = null;
			}
			else
			{
				listView2.ItemsSource = null;
			}
		}

		/// <summary>
		/// Returns true so the platform does not pop the page; SaveAsDraft decides whether and how
		/// to leave.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			SaveAsDraft();
			return true;
		}
	}
}
