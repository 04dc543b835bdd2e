/*
 * Defines the Patch.xml layout, a PATCHINFO root holding PATCHNODE entries with FILENAME, SIZE and
 * CHECKSUM, and a manager that works with that file in the current directory. Write scans the
 * directory tree and serializes one entry per file. Read deserializes the list and returns
 * download URLs for files that are missing or whose MD5 differs. TotalFileSize sums the listed
 * sizes, and CurrentFileSize asks the patch server for one file's length. All paths are taken
 * relative to the process's current directory, so that directory must not change between building
 * and reading the list.
 */
using pryHandlers;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System;
using System.IO;
using System.Net;


namespace pryHandlers
{
    [XmlRoot("PATCHINFO")]
    public class PatchInfo
    {
        #region Fields

        private List<PatchNode> items;

        #endregion Fields

        #region Public Properties

        [XmlElement("PATCHNODE")]
        public List<PatchNode> Items
        {
            get { return items; }
            set { items = value; }
        }

        #endregion Public Properties

        #region Constructors

        public PatchInfo()
        {
            // Starting with an empty list lets Write add entries directly; deserialization
            // replaces it with the entries read from the file.
            Items = new List<PatchNode>();
        }

        #endregion Constructors
    }

    public class PatchNode
    {
        #region Fields

        private string _FILENAME;
        private long _SIZE;
        private string _CHECKSUM;

        #endregion Fields

        #region Public Properties

        [XmlElement("FILENAME")]
        public string FILENAME { get { return _FILENAME; } set { _FILENAME = value; } }

        [XmlElement("SIZE")]
        public long SIZE { get { return _SIZE; } set { _SIZE = value; } }

        [XmlElement("CHECKSUM")]
        public string CHECKSUM { get { return _CHECKSUM; } set { _CHECKSUM = value; } }

        #endregion Public Properties
    }

    public class PatchXmlManager
    {
        #region Fields

        private DirectoryInfo dirInfo;
        private XmlSerializer serializer;
        private Hashing.Md5Hasher hasher;
        private PatchInfo docPatch;
        #endregion Fields

        #region Public Methods

        public void Write()
        {
            using (TextWriter streamWriter = new StreamWriter("Patch.xml"))
            {
                foreach (FileInfo file in dirInfo.GetFiles("*", SearchOption.AllDirectories))
                {
                    // The StreamWriter has already created Patch.xml before the scan, so the list
                    // is excluded by name. Matching is by name alone, so a file with one of these
                    // names in any subfolder is skipped too.
                    if (file.Name != "Patch.xml" && file.Name != "EzFtp.exe" && file.Name != "Launcher.exe")
                    {
                        // Removes the current-directory prefix and turns backslashes into slashes,
                        // so a current directory C:\Game and file C:\Game\data\a.mrs give
                        // "/data/a.mrs". That leading slash lets Read append the name straight to
                        // a directory or URL.
                        string relativePath = file.FullName.Remove(0, System.IO.Directory.GetCurrentDirectory().Length).Replace("\\", "/");

                        Console.WriteLine(relativePath);

                        docPatch.Items.Add(new PatchNode
                        {
                            FILENAME = relativePath,
                            SIZE = file.Length,
                            CHECKSUM = hasher.ComputeMd5(file.FullName)
                        });
                    }
                }
                serializer.Serialize(streamWriter, docPatch);		// 기존의 텍스트파일에 시리얼 라이즈(직할화)한것을 다시 붙인다.
                Console.WriteLine("Done!");
                // Waits for Enter while the writer is still open, so buffered XML may not reach
                // Patch.xml until a key is pressed.
                Console.ReadLine();
            }
        }

        public List<string> Read(string baseUrl)
        {
            List<string> urlQueue = new List<string>();

            using (TextReader reader = new StreamReader("Patch.xml"))		//  리더 리드 읽는다.
            {
                // Prohibiting DTDs makes any DOCTYPE throw, and the null resolver stops external
                // resources from being fetched during parsing.
                PatchInfo patchInfo = (PatchInfo)serializer.Deserialize(XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));					//serializer 디시리얼라이즈(객체화 / 역 직할화)

                reader.Close();

                foreach (var cPatchFile in patchInfo.Items)					//커런트 패치화일 / patchInfo.Items
                {
                    string baseDir = Directory.GetCurrentDirectory();
                    string name = baseDir + cPatchFile.FILENAME;

                    // Rejects names that resolve outside the current directory, such as
                    // "/../x.dll". The throw aborts the whole Read, so no URLs are returned at
                    // all.
                    if (!IsInsideDirectory(name, baseDir))
                        throw new InvalidDataException("Invalid file name in patch list: " + cPatchFile.FILENAME);

                    // The checksum test is an ordinal, case-sensitive string comparison, so
                    // CHECKSUM must be uppercase hex without dashes. With baseUrl "B" and FILENAME
                    // "/data/a.mrs", the queued URL is "B/data/a.mrs".
                    if (!File.Exists(name) || cPatchFile.CHECKSUM != hasher.ComputeMd5(name))
                        urlQueue.Add(baseUrl + cPatchFile.FILENAME);
                }
            }

            return urlQueue;
        }

        private static bool IsInsideDirectory(string path, string baseDir)
        {
            // The trailing separator keeps a sibling such as C:\Game2 from passing as inside
            // C:\Game. GetFullPath has already collapsed any ".." segments, and the comparison
            // ignores case as Windows paths do.
            string fullBase = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Sends a HEAD request to the PatchServer setting plus "/" plus fileName and returns the
        /// reported Content-Length. Network or HTTP errors from GetResponse propagate to the
        /// caller.
        /// </summary>
        public long CurrentFileSize(string fileName)								//파일 크기 이름
        {
            var request = System.Net.WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["PatchServer"] + "/" + fileName);
            request.Method = "HEAD";

            using (System.Net.WebResponse resp = request.GetResponse())		// 웹리스폰
            {
                return resp.ContentLength;
            }
        }

        /// <summary>
        /// Re-reads Patch.xml on every call and sums SIZE over every entry, including files that
        /// are already up to date; an empty list gives 0.
        /// </summary>
        public long TotalFileSize()											// 프로그램안에서 파일 크기 얻어오기
        {
            long total = 0;

            using (TextReader reader = new StreamReader("Patch.xml"))
            {
                PatchInfo patchInfo = (PatchInfo)serializer.Deserialize(XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));

                reader.Close();

                foreach (var cPatchFile in patchInfo.Items)
                {
                    total += cPatchFile.SIZE;
                }
            }

            return total;
        }
        #endregion Public Methods

        #region Constructors

        public PatchXmlManager()														// 파일에서 텍스트 읽어올때
        {
            // Write scans the directory captured here, while the relative-path trimming uses the
            // current directory at the time of the call.
            this.dirInfo = new DirectoryInfo(System.IO.Directory.GetCurrentDirectory());		//up로더에서 올리는 곳
            this.serializer = new XmlSerializer(typeof(PatchInfo));						// XML 설정해주는 것.
            hasher = new Hashing.Md5Hasher();
            this.docPatch = new PatchInfo();
        }

        #endregion Constructors
    }
}
