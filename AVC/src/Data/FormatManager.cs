/*
 * Reads three JSON files bundled in the app package and deserializes them with Newtonsoft.Json
 * into formats, plain extension strings and features. Each method resolves its file by an ms-appx
 * URI, reads the whole text, then parses it into a list. Nothing is cached, so every call reads
 * and parses the file again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Storage;
using Newtonsoft.Json;

namespace AVC.Data
{
    class FormatManager
    {
        public static async Task<List<Format>> GetFormats()
        {
            StorageFile jsonFile = await StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///Data/formats.json", UriKind.RelativeOrAbsolute));
            string jsonText = await FileIO.ReadTextAsync(jsonFile);
            // If the file holds the JSON literal null, the result is null rather than an empty
            // list.
            return JsonConvert.DeserializeObject<List<Format>>(jsonText);
        }

        public static async Task<List<string>> GetExtensions()
        {
            StorageFile jsonFile = await StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///Data/extensions_ls.json", UriKind.RelativeOrAbsolute));
            string jsonText = await FileIO.ReadTextAsync(jsonFile);
            return JsonConvert.DeserializeObject<List<string>>(jsonText);
        }
        
        public static async Task<List<Feature>> GetFeatures()
        {
            StorageFile jsonFile = await StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///Data/features.json", UriKind.RelativeOrAbsolute));
            string jsonText = await FileIO.ReadTextAsync(jsonFile);
            return JsonConvert.DeserializeObject<List<Feature>>(jsonText);
        }
    }
}
