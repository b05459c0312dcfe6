using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Options that are saved to or loaded from a file of their own.
    /// </summary>
    internal class OptionWithFileContent<TheOptionType> : BaseOptionObject where TheOptionType : BaseOptionObject, new()
    {
        public TheOptionType Options = new TheOptionType();

        /// <summary>
        /// The files the options point to, carried inside the saved file so that it can be
        /// loaded on another computer.
        /// </summary>
        public BaseOptionList<EmbeddedFile> Files = new BaseOptionList<EmbeddedFile>();

        /// <summary>
        /// One file: the path its file options held when it was saved, and its bytes as base64.
        /// </summary>
        internal class EmbeddedFile : BaseOptionObject
        {
            public StringOption FilePath = new StringOption("");
            public StringOption Content = new StringOption("");
        }

        /// <summary>
        /// Writes Options as JSON, with the content of every file that a file option of Options
        /// points to. A file that cannot be found is left out; its option keeps the path.
        /// </summary>
        public void SaveToFile(string ThePath)
        {
            Files.Clear();
            foreach (FileOption TheFile in FileOption.GetFilesFromOptionsStructure(Options))
            {
                if (TheFile.Value == "" || FindFile(TheFile.Value) != null || !File.Exists(TheFile.UseFilePath))
                {
                    continue;
                }
                EmbeddedFile TheEmbeddedFile = new EmbeddedFile();
                TheEmbeddedFile.FilePath.Value = TheFile.Value;
                TheEmbeddedFile.Content.Value = Convert.ToBase64String(File.ReadAllBytes(TheFile.UseFilePath));
                Files.Add(TheEmbeddedFile);
            }
            File.WriteAllText(ThePath, JsonConvert.SerializeObject(Serialize(), Formatting.Indented));
        }

        /// <summary>
        /// Reads a file written by SaveToFile into Options and Files. Throws when the file cannot
        /// be read or holds no options.
        /// </summary>
        public void LoadFromFile(string ThePath)
        {
            JObject TheContent;

            try
            {
                TheContent = JToken.Parse(File.ReadAllText(ThePath)) as JObject;
            }
            catch (JsonException ex)
            {
                throw new InvalidDataException("The file is not a settings file.", ex);
            }
            if (TheContent == null || !(TheContent["Options"] is JObject))
            {
                throw new InvalidDataException("The file is not a settings file.");
            }
            Files.Clear();
            Deserialize(FromJson(TheContent));
        }

        /// <summary>
        /// Writes each embedded file into ImportFolder under a name no other file there has,
        /// points the file options that held its path at the new file, and returns the new
        /// files' paths.
        /// </summary>
        public List<string> ExtractFiles(string ImportFolder)
        {
            List<string> output = new List<string>();
            List<FileOption> TheFileOptions = FileOption.GetFilesFromOptionsStructure(Options);

            if (Files.Count == 0)
            {
                return output;
            }
            Directory.CreateDirectory(ImportFolder);
            foreach (EmbeddedFile TheEmbeddedFile in Files)
            {
                string TheNewPath = UniqueFilePath(ImportFolder, TheEmbeddedFile.FilePath.Value);
                File.WriteAllBytes(TheNewPath, Convert.FromBase64String(TheEmbeddedFile.Content.Value));
                output.Add(TheNewPath);
                foreach (FileOption TheFile in TheFileOptions)
                {
                    if (TheFile.Value == TheEmbeddedFile.FilePath.Value)
                    {
                        TheFile.Value = TheNewPath;
                    }
                }
            }
            return output;
        }

        private EmbeddedFile FindFile(string TheFilePath)
        {
            foreach (EmbeddedFile TheEmbeddedFile in Files)
            {
                if (TheEmbeddedFile.FilePath.Value == TheFilePath)
                {
                    return TheEmbeddedFile;
                }
            }
            return null;
        }

        /// <summary>
        /// The saved path's file name in the folder, numbered "name (2).ext", "name (3).ext" ...
        /// while that name is taken. The saved path may use either kind of separator.
        /// </summary>
        private static string UniqueFilePath(string TheFolder, string TheSavedPath)
        {
            string TheFileName = TheSavedPath.Substring(TheSavedPath.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            if (TheFileName == "")
            {
                TheFileName = "file";
            }
            string ThePath = Path.Combine(TheFolder, TheFileName);
            for (int TheNumber = 2; File.Exists(ThePath); TheNumber++)
            {
                ThePath = Path.Combine(TheFolder, Path.GetFileNameWithoutExtension(TheFileName) + " (" + TheNumber.ToString() + ")" + Path.GetExtension(TheFileName));
            }
            return ThePath;
        }

        /// <summary>
        /// JSON objects become the dictionaries, and arrays the lists, that option structures
        /// deserialize from.
        /// </summary>
        private static object FromJson(JToken TheToken)
        {
            switch (TheToken.Type)
            {
                case JTokenType.Object:
                    DictionaryStringObject TheDictionary = new DictionaryStringObject();
                    foreach (JProperty TheProperty in ((JObject)TheToken).Properties())
                    {
                        TheDictionary[TheProperty.Name] = FromJson(TheProperty.Value);
                    }
                    return TheDictionary;
                case JTokenType.Array:
                    List<object> TheList = new List<object>();
                    foreach (JToken TheItem in (JArray)TheToken)
                    {
                        TheList.Add(FromJson(TheItem));
                    }
                    return TheList;
                default:
                    return ((JValue)TheToken).Value;
            }
        }
    }
}
