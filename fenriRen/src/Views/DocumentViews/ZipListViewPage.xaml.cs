using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using fenriRen.Enums;
using fenriRen.Helper;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.DocumentViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZipListViewPage : ContentPage
    {
        private readonly byte[] bytes;
        public ZipListViewPage(byte[] bytes)
        {
            InitializeComponent();
            this.bytes = bytes;
#if ANDROID || WINDOWS_UWP
            BackgroundColor =
                DesignHelper.GetTheme() == AppTheme.Dark ? Color.FromHex("3D3D3D") : Color.White;
#else
            BackgroundColor = DesignHelper.GetTheme() == AppTheme.Dark ? Color.Black : Color.White;
#endif

            var zipItems = new List<ZipItem>();

            try
            {
                using (var ms = new MemoryStream(bytes))
                {
                    using (var zipfile = ZipFile.Read(ms))
                    {
                        foreach (var item in zipfile.Entries)
                        {
                            if (item.IsDirectory) continue;
                            zipItems.Add(new ZipItem { Name = item.FileName, Size = $"({item.UncompressedSize / 1000} KB)" });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex);
            }

            ZipListView.ItemsSource = zipItems;
        }

        private void ZipListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!(e.Item is ZipItem zipItem))
            {
                return;
            }

            byte[] extractedBytes = null;
            FileType fileType = FileType.Unknown;

            try
            {
            using (var ms = new MemoryStream(this.bytes))
            {
                using (var zipfile = ZipFile.Read(ms))
                {
                    if (zipfile.ContainsEntry(zipItem.Name))
                    {
                        foreach (var item in zipfile.Entries)
                        {
                            if (item.FileName == zipItem.Name)
                            {
                                using (var exMs = new MemoryStream())
                                {
                                    item.OpenReader();
                                    item.Extract(exMs);
                                    fileType = FileHelper.GetFileTypeByFileName(zipItem.Name);
                                    extractedBytes = exMs.ToArray();
                                }
                            }
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.Message, "OK");
                return;
            }

            Navigation.PushAsync(new DocumentViewPage(extractedBytes, fileType));
        }
    }

    class ZipItem
    {
        public string Name { get; set; }
        public string Size { get; set; }
    }
}
