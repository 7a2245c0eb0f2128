/*
 * Loads a KNX project export, which is a zip archive, into memory. GetProjectList extracts the
 * archive into a temp work folder and reads the project summary. FetchProject then reads group
 * addresses and device data from that same folder. The work folder path and the last extracted
 * file name are kept in fields, so FetchProject does nothing useful until GetProjectList has
 * succeeded. Group addresses are read first from each P-* folder and linked to the com object
 * connectors found in the topology; device files from M-* folders then fill in datapoint types on
 * those connectors and copy a chosen type up to each group address. Errors are shown in message
 * boxes and reported as negative return codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using Ionic.Zip;
namespace Ets2Plc
{
    public class ETSXMLProject : ETSProject
    {
        /// <summary>
        /// Text source for the wait dialog messages; a key it does not know comes back unchanged
        /// from tx.
        /// </summary>
        private l10nRepository l10n;
        /// <summary>
        /// Connector entries collected from the Topology of the most recent 0.xml. ReadGroupAddress
        /// links these same objects into each group address, so Dpt changes made later in
        /// ReadDeviceData show through both lists.
        /// </summary>
        private List<COInstanceRef> coList = new List<COInstanceRef>();

        /// <summary>
        /// Path of the extracted archive. Only ExtractFromZip sets it, and it stays in place
        /// between calls; FetchProject reads from it.
        /// </summary>
        private String prjWorkFolder;

        public ETSXMLProject(l10nRepository l10n_rep)
        {
            // gaList is created here because Clear and the readers call gaList.Clear directly.
            gaList = new List<GroupAddress>();
            l10n = l10n_rep;
        }
        public string projectId { get; set; }
        public string projectName { get; set; }
        /// <summary>
        /// Set from GroupAddressStyle to 1, 2 or 3. It keeps its previous value when no
        /// ProjectInformation element is read.
        /// </summary>
        public int numGroupLevels { get; set; }
        /// <summary>
        /// Name of the archive whose contents are in the work folder. GetProjectList compares
        /// against it to skip a second extraction of the same file.
        /// </summary>
        public string ETSprojFilename { get; set; }
        public List<GroupAddress> gaList { get; set; }

        public void Clear()
        {
            // Only the group address list is emptied; coList and the project fields keep their
            // values.
            gaList.Clear();
        }

        /// <summary>
        /// Subscribing throws NotSupportedException and unsubscribing does nothing, so no handler
        /// is ever stored.
        /// </summary>
        public event EventHandler restartApp
        {
            add
            {
                throw new NotSupportedException();
            }
            remove
            {
            }
        }
        /// <summary>
        /// Returns 0 and a one-item list holding projectName. It returns -9 if the file does not
        /// exist, or ExtractFromZip's code (-1 to -3) if extraction fails. The archive is extracted
        /// only when its path differs from ETSprojFilename; the same path reuses the work folder as
        /// it is. ReadProjectData's codes are not checked, so the list holds whatever projectName
        /// was last set, which is null if no Project.xml was ever read.
        /// </summary>
        public int GetProjectList(out List<string> resList, String ETSDataFileName)
        {
            dlgWait wait = new dlgWait();
            int res;

            resList = null;

            if (!File.Exists(ETSDataFileName))
                return -9;

            wait.Show();
            // The message keys resolve through l10n.tx, and defaultCaptions supplies English text
            // for them.
            wait.msg = l10n.tx("EXP_UNZIP");
            if (ETSDataFileName != ETSprojFilename)
            {
                if ((res = ExtractFromZip(ETSDataFileName)) != 0)
                {
                    // The work folder was emptied, so no earlier file may skip its extract.
                    ETSprojFilename = null;
                    wait.Close();
                    return res;
                }
                // Recorded only after a successful extraction, so a file that failed is extracted
                // again on the next call.
                ETSprojFilename = ETSDataFileName;
            }
            Clear();
            wait.msg = l10n.tx("EXP_READS");
            // Every P-* subfolder is read in turn. With more than one, the last Project.xml read
            // that holds ProjectInformation sets the name and the level count.
            string[] projLst = Directory.GetDirectories(prjWorkFolder, "P-*");
            foreach (string folderName in projLst)
            {
                ReadProjectData(folderName);
                
            }
            wait.Close();
            resList = new List<string>(1);
            resList.Add(projectName);

            return 0;
        }
        /// <summary>
        /// Needs a prior successful GetProjectList call to set prjWorkFolder; otherwise returns -1.
        /// The project name argument is not used.
        /// </summary>
        public int FetchProject(string name)
        {
            // Stays -1 when the work folder path is unset or the folder no longer exists;
            // otherwise it takes ProcessKNXprojFile's result, which is always 0.
            int res = -1;
            dlgWait wait = new dlgWait();
            wait.msg = l10n.tx("EXP_READ");
            if ((!string.IsNullOrEmpty(prjWorkFolder)) && Directory.Exists(prjWorkFolder))
                res = ProcessKNXprojFile(prjWorkFolder);
            wait.Close();
            return res;
        }

        /// <summary>
        /// Group addresses must be read before device data, because ReadDeviceData only updates
        /// connectors already attached to entries of gaList. The readers' return codes are not
        /// checked and the method returns 0.
        /// </summary>
        public int ProcessKNXprojFile(String prjFolder)
        {
            string[] configLst;

            // Each ReadGroupAddresses call clears gaList and coList once its file has a KNX root,
            // so the lists end up holding the data of the last such P-* folder.
            string[] folderLst = Directory.GetDirectories(prjFolder, "P-*");
            foreach (string folderName in folderLst)
            {
                // Read group addresses from the configured project
                ReadGroupAddresses(folderName);
            }

            
            folderLst = Directory.GetDirectories(prjFolder, "M-*");
            foreach(string folderName in folderLst)
            {            
                // Picks the files in the M-* folder whose names begin with the folder's own name;
                // for example, folder M-0001 matches M-0001_A-1.xml.
                configLst = Directory.GetFiles(folderName, Path.GetFileName(folderName) + "*");
                foreach (string cfgName in configLst)
                {
                        ReadDeviceData(cfgName);
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns 0 on success and -1 when the temp variable is unset or empty. It returns -2 when
        /// the work folder cannot be recreated, and -3 when the archive cannot be read or holds an
        /// entry that would land outside the work folder.
        /// </summary>
        private int ExtractFromZip(string fname)
        {
            string tempFolder;
            String errMsg = "";

            // GetEnvironmentVariable returns null when unset; unset and empty are both reported.
            tempFolder = System.Environment.GetEnvironmentVariable("temp");
            if (string.IsNullOrEmpty(tempFolder))
            {
                System.Windows.Forms.MessageBox.Show("Temp folder not defined", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return -1;
            }

            try
            {
                // Any earlier extraction is deleted first, so files from a previous archive cannot
                // mix with this one.
                prjWorkFolder = Path.Combine( tempFolder, "knxproj");
                if (Directory.Exists(prjWorkFolder))
                    Directory.Delete(prjWorkFolder,true);
                Directory.CreateDirectory(prjWorkFolder);
            }
            catch (Exception) 
            {
                System.Windows.Forms.MessageBox.Show("No write access to the temp folder", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return -2;
            }

            try
            {
                using (ZipFile zip = ZipFile.Read(fname))
                {
                    // The trailing separator keeps the prefix check exact: with baseDir
                    // C:\Temp\knxproj\, a target under C:\Temp\knxproj2\ does not match.
                    string baseDir = Path.GetFullPath(prjWorkFolder);
                    if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        baseDir += Path.DirectorySeparatorChar;
                    // Every entry is checked before anything is extracted, so one bad entry aborts
                    // the whole archive. For example, an entry ..\x.xml resolves to C:\Temp\x.xml
                    // and fails the prefix test. The IOException then lands in the catch below,
                    // giving -3.
                    foreach (ZipEntry entry in zip)
                    {
                        string target = Path.GetFullPath(Path.Combine(prjWorkFolder, entry.FileName));
                        if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                            throw new IOException("Invalid entry path in archive: " + entry.FileName);
                    }
                    zip.ExtractAll(prjWorkFolder);
                }
            }
            catch (Exception ex)
            {
                // The message box shows the exception text, any inner exception text and the stack
                // trace.
                errMsg = "\n"+ex.Message;
                if (ex.InnerException != null)
                    errMsg +="\n" + ex.InnerException.Message;
                System.Windows.Forms.MessageBox.Show("ETS project has wrong format\n\nException caught: " + errMsg + "\n\nStack:\n" + ex.StackTrace, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return -3;
            }
            return 0;
        }

        /// <summary>
        /// Reads Project.xml in one P-* folder for the project id, name and group address level
        /// count. Returns -1 if the file is absent, and -2 if the root is not KNX or
        /// GroupAddressStyle is not one of the three known styles. Returns -3 after any exception,
        /// else 0.
        /// </summary>
        private int ReadProjectData(String path)
        {
            XmlReader reader = null;
            XmlDocument doc = null;
            XmlElement xml_top = null;
            String fileName = Path.Combine( path, "Project.xml");
            string errMsg = "";

            if (!File.Exists(fileName))
                return -1;
            try
            {
                reader = XmlReader.Create(fileName);
                doc = new XmlDocument();
                doc.Load(reader);
                xml_top = doc["KNX"];

                if (xml_top == null)
                {
                    System.Windows.Forms.MessageBox.Show("File \"" + System.IO.Path.GetFileName(fileName) + "\" is not of type \"KNX\"");
                    if (reader != null)
                        reader.Close();
                    return -2;
                }
                gaList.Clear();
                
                foreach (XmlNode node0 in xml_top.ChildNodes)
                {
                    if (node0.Name != "Project")
                        continue;
                    // projectId is set from the Project element even when it has no
                    // ProjectInformation child.
                    projectId = ReadAttribute(node0, "Id");
                    foreach (XmlNode nodeProj in node0.ChildNodes)
                    {
                        if (nodeProj.Name != "ProjectInformation")
                            continue;
                        projectName = ReadAttribute(nodeProj, "Name");
                        // An absent attribute reads as an empty string and falls to the default
                        // branch, ending the read with -2.
                        switch (ReadAttribute(nodeProj, "GroupAddressStyle"))
                        {
                            case "Free":
                                numGroupLevels = 1;
                                break;
                            case "TwoLevel":
                                numGroupLevels = 2;
                                break;
                            case "ThreeLevel":
                                numGroupLevels = 3;
                                break;
                            default:
                                System.Windows.Forms.MessageBox.Show("Number of group address levels not defined in the ETS project.");
                                if (reader != null)
                                    reader.Close();
                                return -2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = "\n" + ex.Message;
                if (ex.InnerException != null)
                    errMsg += "\n" + ex.InnerException.Message;
                System.Windows.Forms.MessageBox.Show("ETS project has wrong format\n\nException caught: " + errMsg + "\n\nStack:\n" + ex.StackTrace, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            // errMsg is filled only in the catch block, so it is empty exactly when no exception
            // occurred.
            return errMsg == "" ? 0 : -3;
        }
        /// <summary>
        /// Reads 0.xml in a P-* folder. Within each Installation the children are handled in
        /// document order: Topology fills coList, and GroupAddresses builds gaList by linking
        /// connectors from coList. Links are therefore made only to connectors from a Topology
        /// element earlier in the file. Return codes are as in ReadProjectData, except that -2
        /// covers only a non-KNX root.
        /// </summary>
        private int ReadGroupAddresses(String path)
        {
            XmlReader reader = null;
            XmlDocument doc = null;
            XmlElement xml_top = null;
            String fileName = Path.Combine(path, "0.xml");
            string errMsg = "";

            if (!File.Exists(fileName))
                return -1;
            try
            {
                reader = XmlReader.Create(fileName);
                doc = new XmlDocument();
                doc.Load(reader);
                xml_top = doc["KNX"];

                if (xml_top == null)
                {
                    System.Windows.Forms.MessageBox.Show("File \"" + System.IO.Path.GetFileName(fileName) + "\" is not of type \"KNX\"");
                    if (reader != null)
                        reader.Close();
                    return -2;
                }
                gaList.Clear();
                coList.Clear();


                foreach (XmlNode node0 in xml_top.ChildNodes)
                {
                    if (node0.Name != "Project")
                        continue;
                    foreach (XmlNode nodeProj in node0.ChildNodes)
                    {
                        if (nodeProj.Name != "Installations")
                            continue;

                        foreach (XmlNode nodeIns in nodeProj.ChildNodes)
                        {
                            if (nodeIns.Name != "Installation")
                                continue;
                            foreach (XmlNode nodeInsGGT in nodeIns.ChildNodes)
                            {
                                if (nodeInsGGT.Name == "Topology")
                                    ComObjectFromTopology(nodeInsGGT);
                                else if (nodeInsGGT.Name == "GroupAddresses")
                                    GroupAddressFromGroupAddresses(nodeInsGGT);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = "\n" + ex.Message;
                if (ex.InnerException != null)
                    errMsg += "\n" + ex.InnerException.Message;
                System.Windows.Forms.MessageBox.Show("ETS project has wrong format\n\nException caught: " + errMsg + "\n\nStack:\n" + ex.StackTrace, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return errMsg == "" ? 0 : -3;
        }
        /// <summary>
        /// Walks Area, Line, DeviceInstance, ComObjectInstanceRefs, ComObjectInstanceRef and
        /// Connectors, adding one entry per Send or Receive connector. RefId and DatapointType come
        /// from the ComObjectInstanceRef, and the group address reference from the connector. A com
        /// object with one Send and two Receive connectors therefore yields three entries sharing
        /// RefId and DatapointType.
        /// </summary>
        private void ComObjectFromTopology(XmlNode ggt)
        {
            foreach (XmlNode node0 in ggt.ChildNodes)
            {
                if (node0.Name != "Area")
                    continue;
                foreach (XmlNode node1 in node0.ChildNodes)
                {
                    if (node1.Name != "Line")
                        continue;
                    foreach (XmlNode node2 in node1.ChildNodes)
                    {
                        if (node2.Name != "DeviceInstance")
                            continue;
                        foreach (XmlNode node3 in node2.ChildNodes)
                        {
                            if (node3.Name != "ComObjectInstanceRefs")
                                continue;
                            foreach (XmlNode node4 in node3.ChildNodes)
                            {
                                if (node4.Name != "ComObjectInstanceRef")
                                    continue;
                                foreach (XmlNode node5 in node4.ChildNodes)
                                {
                                    if (node5.Name != "Connectors")
                                        continue;
                                    foreach (XmlNode node6 in node5.ChildNodes)
                                    {
                                        if (node6.Name != "Send" && node6.Name != "Receive")
                                            continue;
                                        coList.Add(new COInstanceRef(ReadAttribute(node4, "RefId"),
                                                                    ReadAttribute(node4, "DatapointType"),
                                                                    ReadAttribute(node6, "GroupAddressRefId")
                                                                    ));
                                    }
                                }
                            }
                        }
                        
                    }
                }

            }
        }
        /// <summary>
        /// Only GroupRange elements directly under GroupRanges are handed on; ReadGroupRange
        /// handles any depth below them.
        /// </summary>
        private void GroupAddressFromGroupAddresses(XmlNode ggt)
        {
            foreach (XmlNode node1 in ggt.ChildNodes)
            {
                if (node1.Name != "GroupRanges")
                    continue;
                foreach (XmlNode node2 in node1.ChildNodes)
                {
                    if (node2.Name != "GroupRange")
                        continue;
                    ReadGroupRange(node2);
                }
            }
        }
        /// <summary>
        /// Recurses into nested GroupRange elements to any depth, so an address two ranges deep is
        /// read the same way as one directly inside a top range. Other child elements are ignored.
        /// </summary>
        private void ReadGroupRange(XmlNode gr)
        {
            foreach (XmlNode node in gr.ChildNodes)
            {
                if (node.Name == "GroupRange")
                    ReadGroupRange(node);
                else
                    if (node.Name == "GroupAddress")
                        ReadGroupAddress(node);
            }
        }
        /// <summary>
        /// Attaches every coList entry whose GaRefId equals this address's Id. A com object with
        /// several connectors on the same address is attached once per connector.
        /// </summary>
        private void ReadGroupAddress(XmlNode ga)
        {
            GroupAddress add = new GroupAddress(
                ReadAttribute(ga, "Id"),
            ReadAttribute(ga, "Name"),
            ReadAttribute(ga, "Address"),
            3
            );
            foreach (COInstanceRef co in coList)
            {
                if (co.GaRefId == add.Id)
                    add.GAInstances.Add(co);
            }
            gaList.Add(add);
        }

        /// <summary>
        /// A missing node or attribute yields defaultValue, which is an empty string unless given,
        /// so callers test for "" rather than null.
        /// </summary>
        String ReadAttribute(XmlNode node, String attribute, string defaultValue = "")
        {
            return node == null ? defaultValue : (node.Attributes[attribute] == null ? defaultValue : node.Attributes[attribute].InnerText);
        }
        /// <summary>
        /// Reads one device file and updates the datapoint types of connectors already attached to
        /// gaList, then copies a chosen type up to each group address. ComObjectTable entries match
        /// by prefix and ComObjectRefs entries by exact id; both are applied in the order they
        /// appear under Static. Returns -1 for a missing file, -2 for a non-KNX root, -3 after an
        /// exception, else 0.
        /// </summary>
        private int ReadDeviceData(string fileName)
        {
            XmlReader reader = null;
            XmlDocument doc = null;
            XmlElement xml_top = null;
            String errMsg = "";

            if (!File.Exists(fileName))
                return -1;
            try
            {
                reader = XmlReader.Create(fileName);
                doc = new XmlDocument();
                doc.Load(reader);
                xml_top = doc["KNX"];

                if (xml_top == null)
                {
                    System.Windows.Forms.MessageBox.Show("File \"" + System.IO.Path.GetFileName(fileName) + "\" is not of type \"KNX\"");
                    if (reader != null)
                        reader.Close();
                    return -2;
                }
                string dt, objSize, coId;

                foreach (XmlNode node0 in xml_top.ChildNodes)
                {
                    if (node0.Name != "ManufacturerData")
                        continue;
                    foreach (XmlNode node1 in node0.ChildNodes)
                    {
                        if (node1.Name != "Manufacturer")
                            continue;
                        foreach (XmlNode node2 in node1.ChildNodes)
                        {
                            if (node2.Name != "ApplicationPrograms")
                                continue;

                            foreach (XmlNode node3 in node2.ChildNodes)
                            {
                                if (node3.Name != "ApplicationProgram")
                                    continue;
                                foreach (XmlNode node4 in node3.ChildNodes)
                                {
                                    if (node4.Name != "Static")
                                        continue;

                                    foreach (XmlNode node5 in node4.ChildNodes)
                                    {
                                        // ComObjects defs # includes only dpt not The datasize - must use "Id="BE-00772D03_PB-6_O2_O3""
                                        if (node5.Name == "ComObjectTable")
                                        {
                                            foreach (XmlNode node6 in node5.ChildNodes)
                                            {
                                                if (node6.Name != "ComObject")
                                                    continue;
                                                // An absent attribute reads as "", which is what the
                                                // branches below test for.
                                                dt = ReadAttribute(node6, "DatapointType");
                                                objSize = ReadAttribute(node6, "ObjectSize");
                                                coId = ReadAttribute(node6, "Id");
                                                foreach (GroupAddress ga in gaList)
                                                {
                                                    foreach (COInstanceRef co in ga.GAInstances)
                                                    {
                                                        // A,B-device and A,P device differ, e.g. BE-00084483_O16
                                                        //                                  or BE-00084483_O12_1
                                                        //                                  or BE-00772D03_PB-6_O2_O3
                                                        if (co.RefId.StartsWith(coId + "_"))
                                                        {
                                                            if (dt != "")
                                                            {
                                                                if (co.Dpt == "")
                                                                {
                                                                    // if the project file doesn't specify a dpt - set it from the device
                                                                    // else leave the project file value - it has more accurate info
                                                                    co.Dpt = dt;
                                                                }
                                                            }
                                                            else
                                                                if (objSize != "")
                                                                {
                                                                    // A connector with a DPST type keeps it. Any other
                                                                    // type is replaced by the size's candidate list; for
                                                                    // example, ObjectSize 1 Bit gives DPT-1.
                                                                    if (!co.Dpt.StartsWith("DPST"))
                                                                        co.Dpt = ConvertDpt(objSize);
                                                                }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // ComObject def # includes groupAddress and both datasize and dpt, but not ComObject Id
                                        else if (node5.Name == "ComObjectRefs")
                                        {
                                            foreach (XmlNode node6 in node5.ChildNodes)
                                            {
                                                if (node6.Name != "ComObjectRef")
                                                    continue;
                                                dt = ReadAttribute(node6, "DatapointType");
                                                objSize = ReadAttribute(node6, "ObjectSize");
                                                coId = ReadAttribute(node6, "Id");
                                                foreach (GroupAddress ga in gaList)
                                                {
                                                    foreach (COInstanceRef co in ga.GAInstances)
                                                    {
                                                        // This is an exact match, and a non-empty
                                                        // DatapointType here overwrites any type already
                                                        // set, unlike the ComObjectTable branch above.
                                                        if (co.RefId == coId)
                                                        {
                                                            if (dt != "")
                                                            {
                                                                co.Dpt = dt;
                                                            }
                                                            else
                                                                if (objSize != "")
                                                                {
                                                                    if (!co.Dpt.StartsWith("DPST"))
                                                                        co.Dpt = ConvertDpt(objSize);
                                                                }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // synchronize ga's dpt with coList's dpt 
                foreach (GroupAddress ga in gaList)
                {
                    // The first non-empty connector type seeds ga.Dpt. A later type replaces it
                    // when the later one is DPST and the current one is not, or when both are DPST
                    // and the later one is shorter. For example, DPT-1 gives way to DPST-1-1, and
                    // DPST-9-10 gives way to DPST-9-1. This runs after each device file, so later
                    // files can refine the result.
                    foreach (COInstanceRef co in ga.GAInstances)
                    {
                        if (string.IsNullOrEmpty(co.Dpt))
                            continue;
                        if (string.IsNullOrEmpty(ga.Dpt))
                            ga.Dpt = co.Dpt;
                        else
                            if ((!ga.Dpt.StartsWith("DPST") && co.Dpt.StartsWith("DPST")) ||
                                (ga.Dpt.StartsWith("DPST") && co.Dpt.StartsWith("DPST") && co.Dpt.Length < ga.Dpt.Length))
                                ga.Dpt = co.Dpt;
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = "\n" + ex.Message;
                if (ex.InnerException != null)
                    errMsg += "\n" + ex.InnerException.Message;
                System.Windows.Forms.MessageBox.Show("ETS project has wrong format\n\nException caught: " + errMsg + "\n\nStack:\n" + ex.StackTrace, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return errMsg == ""? 0 : -3;
        }
        /// <summary>
        /// Maps an ObjectSize string, compared in lower case, to a space-separated list of
        /// candidate DPT main types. A size not listed, such as 10 Bytes from the comment below,
        /// returns an empty string, which the callers store as the connector's Dpt.
        /// </summary>
        private string ConvertDpt(string os)
        {
            // "1 Byte","2 Bytes","3 Bytes","4 Bytes","5 Bytes","6 Bytes","8 Bytes","10 Bytes","14 Bytes"
            switch (os.ToLower())
            {
                case "1 bit":
                    return "DPT-1";
                case "2 bit":
                    return "DPT-2 DPT-23";
                case "4 bit":
                    return "DPT-3";
                case "3 bit":
                    return "DPT-31";
                case "1 byte":
                    return "DPT-4 DPT-5 DPT-6 DPT-17 DPT-18 DPT-20 DPT-21 DPT-25 DPT-26 " +
                                "DPT-236 DPT-238";
                case "2 bytes":
                    return "DPT-7 DPT-8 DPT-9 DPT-22 DPT-201 DPT-202 DPT-204 DPT-207 DPT-211 " +
                                "DPT-217 DPT-234 DPT-237 DPT-239";
                case "3 bytes":
                    return "DPT-10 DPT-11 DPT-203 DPT-205 DPT-206 DPT-209 DPT-223 DPT-225 " +
                                "DPT-232 DPT-240";
                case "4 bytes":
                    return "DPT-12 DPT-13 DPT-14 DPT-15 DPT-27 DPT-210 DPT-214 DPT-220 " +
                                "DPT-231 DPT-241";
                case "5 bytes":
                    return "DPT-215 DPT-216 DPT-218";
                case "6 bytes":
                    return "DPT-30 DPT-212 DPT-219 DPT-221 DPT-222 DPT-224 DPT-229 DPT-235";
                case "8 bytes":
                    return "DPT-19 DPT-29 DPT-213 DPT-230";
                case "14 bytes":
                    return "DPT-16";

                default:
                    return "";
            }
        }
        /// <summary>
        /// Does nothing; captions are looked up through l10n.tx each time they are shown.
        /// </summary>
        public void localizeCaptions(l10nRepository l10n)
        {
        }
        /// <summary>
        /// English fallbacks for the three wait-dialog keys used by GetProjectList and
        /// FetchProject. Passing the result to l10nRepository.addMyDefaults makes tx return them
        /// when the loaded language lacks a key.
        /// </summary>
        public static Dictionary<string, string> defaultCaptions()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>(10);
            // English
            dic.Add("EXP_UNZIP", "Extracting project XML files...");
            dic.Add("EXP_READS", "Reading project summary from XML files...");
            dic.Add("EXP_READ",  "Reading project data from XML files...");
            return dic;
        }
    }
}
