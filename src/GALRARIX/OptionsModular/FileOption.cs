using System.Collections.Generic;
using System.IO;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A file's path. Value is the path that is saved; LocalFilePath, when set, is where the file
    /// is found on this computer and is never saved. "" means no file.
    /// </summary>
    internal class FileOption : StringOption
    {
        public delegate void LocalFilePathChangedEventHandler(FileOption sender, string NewFilePath);
        public event LocalFilePathChangedEventHandler LocalFilePathChanged;

        private string m_sLocalFilePath = "";

        public FileOption() : this("")
        {
        }

        public FileOption(string DefaultValue) : base(DefaultValue)
        {
        }

        /// <summary>
        /// A new path makes the old local path meaningless, so it is cleared.
        /// </summary>
        public override string Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                if ((value ?? "") != base.Value)
                {
                    LocalFilePath = "";
                }
                base.Value = value;
            }
        }

        public string LocalFilePath
        {
            get
            {
                return m_sLocalFilePath;
            }
            set
            {
                value = value ?? "";
                if (value == m_sLocalFilePath)
                {
                    return;
                }
                m_sLocalFilePath = value;
                LocalFilePathChanged?.Invoke(this, value);
            }
        }

        /// <summary>
        /// The path to open: the local path when there is one, else the saved path, with its
        /// separators made this system's.
        /// </summary>
        public string UseFilePath
        {
            get
            {
                string ThePath = m_sLocalFilePath != "" ? m_sLocalFilePath : Value;
                return Path.DirectorySeparatorChar == '\\' ? ThePath : ThePath.Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        /// <summary>
        /// Every FileOption inside a structure, list items included.
        /// </summary>
        public static List<FileOption> GetFilesFromOptionsStructure(IBaseOptionStructure TheStructure)
        {
            List<FileOption> output = new List<FileOption>();
            AddFiles(TheStructure, output);
            return output;
        }

        private static void AddFiles(IBaseOptionStructure TheStructure, List<FileOption> TheFiles)
        {
            if (TheStructure is FileOption TheFile)
            {
                TheFiles.Add(TheFile);
                return;
            }
            foreach (IBaseOptionStructure TheChild in TheStructure.GetChildStructures())
            {
                AddFiles(TheChild, TheFiles);
            }
        }
    }
}
