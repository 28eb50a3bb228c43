using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Saves objects of a [Serializable] type to files and reads them back (binary format), for
    /// the file caches of the platform. Failures are logged and reported through the results.
    /// </summary>
    /// <typeparam name="T">The type of the objects.</typeparam>
    public class Serialization<T> where T : class
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Serialization{T}"/> class.
        /// </summary>
        public Serialization()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the object to the file, replacing it. The file is written under a temporary name
        /// first, so a reader never sees half a file.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="filePath">The file.</param>
        /// <returns>True when the file was written.</returns>
        public bool Serialize(T obj, string filePath)
        {
            string temporaryPath = filePath + "." + Guid.NewGuid().ToString("N") + ".tmp";
            try
            {
                string folder = Path.GetDirectoryName(filePath);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                using (FileStream stream = new FileStream(temporaryPath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    new BinaryFormatter().Serialize(stream, obj);
                }

                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                File.Move(temporaryPath, filePath);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Serialization<" + typeof(T).Name + ">.Serialize " + filePath, ex);
                try
                {
                    if (File.Exists(temporaryPath))
                    {
                        File.Delete(temporaryPath);
                    }
                }
                catch (IOException)
                {
                }

                return false;
            }
        }

        /// <summary>
        /// Reads an object from the file.
        /// </summary>
        /// <param name="filePath">The file.</param>
        /// <returns>The object, or null when the file is missing or cannot be read as a <typeparamref name="T"/>.</returns>
        public T Deserialize(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return null;
                }

                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return new BinaryFormatter().Deserialize(stream) as T;
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Serialization<" + typeof(T).Name + ">.Deserialize " + filePath, ex);
                return null;
            }
        }

        #endregion
    }
}
