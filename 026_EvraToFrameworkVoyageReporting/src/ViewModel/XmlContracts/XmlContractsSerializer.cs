using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts
{
    /// <summary>
    /// Dedicated for Seralizing Xml Complex Types
    /// </summary>
    public static class XmlContractsSerializer<T1, T2> where T1 : Exception
                                                              where T2 : class
    {
        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="fs">stream</param>
        /// <returns></returns>
        public static Dictionary<T1, T2> GetData(FileStream fs)
        {
            // The result holds at most one entry, keyed by the error, with the deserialized object
            // as the value.
            T2 obj = null;
            T1 result = null;
            Dictionary<T1, T2> _genricResult = new Dictionary<T1, T2>();
            try
            {
                // A null or unreadable stream returns an empty dictionary, not an error entry. The
                // stream is read from its current position and left open; the caller disposes it.
                if (fs != null && fs.CanRead)
                {
                    // Construct an instance of the XmlSerializer with the type
                    // of object that is being deserialized.
                    XmlSerializer mySerializer = new XmlSerializer(typeof(T2));

                    // Call the Deserialize method to restore the object's state.
                    obj = (T2)mySerializer.Deserialize(fs);
                    // A success entry pairs a fresh T1 instance with the object.
                    _genricResult.Add(Activator.CreateInstance<T1>(), obj);
                    return _genricResult;
                }
                else
                {
                    return _genricResult;
                }
            }
            catch (Exception error)
            {
                // A failure entry pairs the caught error, cast to T1, with obj, which stays null
                // unless Deserialize already returned.
                result = error as T1;
                if (result == null) throw;
                _genricResult.Add(result, obj);
                return _genricResult;
            }

        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        public static Dictionary<T1, T2> GetData(string filePath)
        {
            T2 obj = null;
            T1 result = null;
            Dictionary<T1, T2> _genricResult = new Dictionary<T1, T2>();
            try
            {
                // A blank path or missing file returns an empty dictionary. The file is opened for
                // reading only, so a file locked against reading throws into the catch. Invalid
                // path characters also throw from FileInfo and land
                // there.
                if (!string.IsNullOrWhiteSpace(filePath) && new FileInfo(filePath).Exists)
                {
                    // Construct an instance of the XmlSerializer with the type
                    // of object that is being deserialized.
                    XmlSerializer mySerializer = new XmlSerializer(typeof(T2));

                    // To read the file, create a FileStream.
                    using (FileStream myFileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        // Call the Deserialize method and cast to the object type.
                        obj = (T2)mySerializer.Deserialize(myFileStream);
                    }
                    _genricResult.Add(Activator.CreateInstance<T1>(), obj);
                    return _genricResult;
                }
                else
                {
                    return _genricResult;
                }


            }
            catch (Exception error)
            {
                result = error as T1;
                if (result == null) throw;
                _genricResult.Add(result, obj);
                return _genricResult;
            }
        }

        /// <summary>
        /// Gets the data async.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        private static Task<Dictionary<T1, T2>> GetDataInternalAsync(string filePath)
        {
            // StartNew uses TaskScheduler.Current, which is the thread pool unless this is called
            // from inside a task on another scheduler.
            return Task.Factory.StartNew(() => { return GetData(filePath); });
        }

        /// <summary>
        /// Gets the data async.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="onCompleted">The on completed.</param>
        /// <returns></returns>
        public static async Task GetDataAsync(string filePath, Action<Dictionary<T1, T2>> onCompleted)
        {
            Dictionary<T1, T2> obj = null;

            try
            {
                // GetData catches its own exceptions, so this await seldom throws.
                obj = await GetDataInternalAsync(filePath);
            }
            catch
            {

                throw;
            }
            finally
            {
                // onCompleted runs even when the read throws, and then receives null. Called from
                // the WPF UI thread, the await resumes there, so the callback runs on that thread.
                if (onCompleted != null)
                {
                    onCompleted(obj);
                }
            }

        }
    }
}
