/*
 * Reads an AUTOSAR ARXML file into an in-memory model and turns its CAN content into the message
 * and node lists of a GARRAVEX object. LoadXml parses the file and calls LoadPackages and
 * LoadPackage, which walk the nested packages while building slash-separated paths.
 * GetArxmlElement then creates a typed element for each recognised tag, and the parsers fill
 * shared path-keyed tables on one AutosarPackages instance. AutosarToGarravex runs only after
 * loading is finished, so references may point forward in the file. It follows clusters to
 * channels, frame triggerings, frames, PDUs and signals, and each lookup needs the exact path text
 * built during loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;

namespace Common
{
    /// <summary>
    /// Owns the static tag-to-enum conversions, the loader and the converter, and nests every model
    /// class the loader fills. The nested classes call the static GetElementTypes,
    /// GetCommPortTypes, GetHeaderTypes and GetCommDirectionTypes without a prefix, so those
    /// conversions are shared by the whole model.
    /// </summary>
    [System.Serializable]
    public class ARXML
    {
        #region 常量

        #region 元素节点
        //ARXML元素节点
        private const string ARXML_AUTOSAR = "AUTOSAR";
        /// <summary>
        /// Used for the package list under the root and for nested package lists inside a package.
        /// Both levels go through the same lookup by element name.
        /// </summary>
        private const string ARXML_AR_PACKAGES = "AR-PACKAGES";
        /// <summary>
        /// Only children with exactly this name are read as packages. Other children of an
        /// AR-PACKAGES block, such as comments, are passed over.
        /// </summary>
        private const string ARXML_AR_PACKAGE = "AR-PACKAGE";
        /// <summary>
        /// Holds the element definitions of a package. LoadPackage turns each child into one
        /// ArxmlElement, keyed by the child's tag name through GetElementTypes.
        /// </summary>
        private const string ARXML_ELEMENTS = "ELEMENTS";
        /// <summary>
        /// Read by GetNodeName to name packages and elements. The text becomes one segment of every
        /// path built below that node.
        /// </summary>
        private const string ARXML_SHORT_NAME = "SHORT-NAME";

        /// <summary>
        /// Every element-name constant in this group has a case in Text(ElementTypes) and a branch
        /// in GetElementTypes. A new element kind needs a constant, an enum member and an entry in
        /// both methods before LoadPackage will accept it.
        /// </summary>
        private const string ARXML_COMPU_METHOD = "COMPU-METHOD";
        private const string ARXML_SW_BASE_TYPE = "SW-BASE-TYPE";

        private const string ARXML_IMPLEMENTATION_DATA_TYPE = "IMPLEMENTATION-DATA-TYPE";
        private const string ARXML_DATA_CONSTR = "DATA-CONSTR";
        private const string ARXML_APPLICATION_PRIMITIVE_DATA_TYPE = "APPLICATION-PRIMITIVE-DATA-TYPE";
        private const string ARXML_DATA_TYPE_MAPPING_SET = "DATA-TYPE-MAPPING-SET";

        private const string ARXML_CONSTANT_SPECIFICATION = "CONSTANT-SPECIFICATION";

        private const string ARXML_SYSTEM = "SYSTEM";
        private const string ARXML_SYSTEM_SIGNAL = "SYSTEM-SIGNAL";
        private const string ARXML_SYSTEM_SIGNAL_GROUP = "SYSTEM-SIGNAL-GROUP";

        private const string ARXML_DATA_TRANSFORMATION_SET = "DATA-TRANSFORMATION-SET";

        private const string ARXML_I_SIGNAL_GROUP = "I-SIGNAL-GROUP";

        private const string ARXML_CAN_CLUSTER = "CAN-CLUSTER";

        private const string ARXML_NM_CONFIG = "NM-CONFIG";
        private const string ARXML_SECURE_COMMUNICATION_PROPS_SET = "SECURE-COMMUNICATION-PROPS-SET";

        private const string ARXML_I_SIGNAL_I_PDU = "I-SIGNAL-I-PDU";
        private const string ARXML_CONTAINER_I_PDU = "CONTAINER-I-PDU";
        private const string ARXML_I_SIGNAL_I_PDU_GROUP = "I-SIGNAL-I-PDU-GROUP";

        private const string ARXML_CAN_TP_CONFIG = "CAN-TP-CONFIG";

        private const string ARXML_DIAGNOSTIC_CONNECTION = "DIAGNOSTIC-CONNECTION";

        private const string ARXML_GLOBAL_TIME_DOMAIN = "GLOBAL-TIME-DOMAIN";

        private const string ARXML_SENDER_RECEIVER_INTERFACE = "SENDER-RECEIVER-INTERFACE";

        private const string ARXML_MODE_DECLARATION_GROUP = "MODE-DECLARATION-GROUP";

        private const string ARXML_COMPOSITION_SW_COMPONENT_TYPE = "COMPOSITION-SW-COMPONENT-TYPE";

        private const string ARXML_CRYPTO_SERVICE_PRIMITIVE = "CRYPTO-SERVICE-PRIMITIVE";

        private const string ARXML_CRYPTO_SERVICE_KEY = "CRYPTO-SERVICE-KEY";

        private const string ARXML_APPLICATION_ARRAY_DATA_TYPE = "APPLICATION-ARRAY-DATA-TYPE";
        private const string ARXML_APPLICATION_RECORD_DATA_TYPE = "APPLICATION-RECORD-DATA-TYPE";

        private const string ARXML_N_PDU = "N-PDU";
        private const string ARXML_GENERAL_PURPOSE_PDU = "GENERAL-PURPOSE-PDU";
        private const string ARXML_NM_PDU = "NM-PDU";

        private const string ARXML_GENERAL_PURPOSE_I_PDU = "GENERAL-PURPOSE-I-PDU";
        private const string ARXML_SECURED_I_PDU = "SECURED-I-PDU";
        private const string ARXML_DCM_I_PDU = "DCM-I-PDU";

        private const string ARXML_CLIENT_SERVER_INTERFACE = "CLIENT-SERVER-INTERFACE";

        private const string ARXML_MODE_SWITCH_INTERFACE = "MODE-SWITCH-INTERFACE";


        #endregion

        #region 属性节点
        /// <summary>
        /// Despite sitting in this group, UNIT, CAN-FRAME, I-SIGNAL and ECU-INSTANCE are also
        /// element kinds. Text(ElementTypes) returns them and GetElementTypes matches them.
        /// </summary>
        private const string ARXML_UNIT = "UNIT";

        private const string ARXML_CAN_FRAME = "CAN-FRAME";
        private const string ARXML_FRAME_LENGTH = "FRAME-LENGTH";
        private const string ARXML_PDU_TO_FRAME_MAPPINGS = "PDU-TO-FRAME-MAPPINGS";
        private const string ARXML_PDU_TO_FRAME_MAPPING = "PDU-TO-FRAME-MAPPING";
        private const string ARXML_PDU_REF = "PDU-REF";
        private const string ARXML_DEST = "DEST";

        /// <summary>
        /// Doubles as the element name for the Signal kind. A reference's DEST attribute must read
        /// exactly I-SIGNAL for FindISignalElement to accept it.
        /// </summary>
        private const string ARXML_I_SIGNAL = "I-SIGNAL";
        private const string ARXML_DATA_TYPE_POLICY = "DATA-TYPE-POLICY";
        private const string ARXML_I_SIGNAL_TYPE = "I-SIGNAL-TYPE";


        private const string ARXML_I_SIGNAL_TO_PDU_MAPPINGS = "I-SIGNAL-TO-PDU-MAPPINGS";
        private const string ARXML_I_SIGNAL_TO_I_PDU_MAPPING = "I-SIGNAL-TO-I-PDU-MAPPING";
        private const string ARXML_I_SIGNAL_REF = "I-SIGNAL-REF";
        private const string ARXML_PACKING_BYTE_ORDER = "PACKING-BYTE-ORDER";
        private const string ARXML_ECU_INSTANCE = "ECU-INSTANCE";

        /// <summary>
        /// These three port names are matched by GetCommPortTypes against two kinds of text: the
        /// tag names under ECU-COMM-PORT-INSTANCES and the DEST attributes of port references.
        /// </summary>
        private const string ARXML_FRAME_PORT = "FRAME-PORT";
        private const string ARXML_I_PDU_PORT = "I-PDU-PORT";
        private const string ARXML_I_SIGNAL_PORT = "I-SIGNAL-PORT";

        #endregion

        #endregion

        #region 公共静态方法
        //元素类型
        public static string Text(AutosarPackages.ElementTypes t)
        {
            // Starts empty. Undefine, Count and any unlisted value return string.Empty, and
            // GetElementTypes maps that back to Undefine, so unknown kinds round-trip
            // consistently.
            string strItem = string.Empty;
            // Each case mirrors a branch in GetElementTypes. That keeps an element's tag name and
            // the DEST text of a reference to it converting to the same enum value in both
            // directions.
            switch (t)
            {
                case AutosarPackages.ElementTypes.ECU:
                    {
                        strItem = ARXML_ECU_INSTANCE;
                    }
                    break;
                // Message is the enum name used for CAN-FRAME. GetMessages looks frames up with
                // this kind, so a frame triggering's FRAME-REF must carry DEST="CAN-FRAME" to
                // resolve.
                case AutosarPackages.ElementTypes.Message:
                    {
                        strItem = ARXML_CAN_FRAME;
                    }
                    break;
                // Signal stands for I-SIGNAL, not SYSTEM-SIGNAL. The system signal has its own
                // kind below and is reached only through an I-SIGNAL's SYSTEM-SIGNAL-REF.
                case AutosarPackages.ElementTypes.Signal:
                    {
                        strItem = ARXML_I_SIGNAL;
                    }
                    break;
                case AutosarPackages.ElementTypes.Unit:
                    {
                        strItem = ARXML_UNIT;
                    }
                    break;
                case AutosarPackages.ElementTypes.CompuMethod:
                    {
                        strItem = ARXML_COMPU_METHOD;
                    }
                    break;
                case AutosarPackages.ElementTypes.System:
                    {
                        strItem = ARXML_SYSTEM;
                    }
                    break;
                case AutosarPackages.ElementTypes.SystemSignal:
                    {
                        strItem = ARXML_SYSTEM_SIGNAL;
                    }
                    break;
                case AutosarPackages.ElementTypes.BaseType:
                    {
                        strItem = ARXML_SW_BASE_TYPE;
                    }
                    break;
                case AutosarPackages.ElementTypes.ImplementationDataType:
                    {
                        strItem = ARXML_IMPLEMENTATION_DATA_TYPE;
                    }
                    break;
                case AutosarPackages.ElementTypes.DataConstr:
                    {
                        strItem = ARXML_DATA_CONSTR;
                    }
                    break;
                // ApplicationDataType covers only the primitive form. Array and record application
                // types have their own members, AppArrayDataType and AppRecordDataType, further
                // down.
                case AutosarPackages.ElementTypes.ApplicationDataType:
                    {
                        strItem = ARXML_APPLICATION_PRIMITIVE_DATA_TYPE;
                    }
                    break;
                case AutosarPackages.ElementTypes.DataTypeMappingSet:
                    {
                        strItem = ARXML_DATA_TYPE_MAPPING_SET;
                    }
                    break;
                case AutosarPackages.ElementTypes.ConstantSpecification:
                    {
                        strItem = ARXML_CONSTANT_SPECIFICATION;
                    }
                    break;
                case AutosarPackages.ElementTypes.SystemSignalGroup:
                    {
                        strItem = ARXML_SYSTEM_SIGNAL_GROUP;
                    }
                    break;
                case AutosarPackages.ElementTypes.DataTransformationSet:
                    {
                        strItem = ARXML_DATA_TRANSFORMATION_SET;
                    }
                    break;
                // SignalGroup maps to I-SIGNAL-GROUP. SystemSignalGroup is the separate kind for
                // SYSTEM-SIGNAL-GROUP, so the two group kinds are never confused.
                case AutosarPackages.ElementTypes.SignalGroup:
                    {
                        strItem = ARXML_I_SIGNAL_GROUP;
                    }
                    break;
                case AutosarPackages.ElementTypes.CanCluster:
                    {
                        strItem = ARXML_CAN_CLUSTER;
                    }
                    break;
                case AutosarPackages.ElementTypes.NmConfig:
                    {
                        strItem = ARXML_NM_CONFIG;
                    }
                    break;
                case AutosarPackages.ElementTypes.SecureCommunicationPropsSet:
                    {
                        strItem = ARXML_SECURE_COMMUNICATION_PROPS_SET;
                    }
                    break;
                // ISignalIPdu is the only PDU kind whose signal mappings are converted. GetSignals
                // resolves PDU references only with this kind.
                case AutosarPackages.ElementTypes.ISignalIPdu:
                    {
                        strItem = ARXML_I_SIGNAL_I_PDU;
                    }
                    break;
                // A frame's PDU-REF with this DEST takes the container branch in GetSignals, which
                // adds header signals and multiplexing.
                case AutosarPackages.ElementTypes.ContainerIPdu:
                    {
                        strItem = ARXML_CONTAINER_I_PDU;
                    }
                    break;
                case AutosarPackages.ElementTypes.ISignalIPduGroup:
                    {
                        strItem = ARXML_I_SIGNAL_I_PDU_GROUP;
                    }
                    break;
                case AutosarPackages.ElementTypes.CanTPConfig:
                    {
                        strItem = ARXML_CAN_TP_CONFIG;
                    }
                    break;
                case AutosarPackages.ElementTypes.DiagnosticConnection:
                    {
                        strItem = ARXML_DIAGNOSTIC_CONNECTION;
                    }
                    break;
                case AutosarPackages.ElementTypes.GlobalTimeDomain:
                    {
                        strItem = ARXML_GLOBAL_TIME_DOMAIN;
                    }
                    break;
                case AutosarPackages.ElementTypes.SenderReceiverInterface:
                    {
                        strItem = ARXML_SENDER_RECEIVER_INTERFACE;
                    }
                    break;
                case AutosarPackages.ElementTypes.ModeDeclarationGroup:
                    {
                        strItem = ARXML_MODE_DECLARATION_GROUP;
                    }
                    break;
                case AutosarPackages.ElementTypes.CompositionSwComponentType:
                    {
                        strItem = ARXML_COMPOSITION_SW_COMPONENT_TYPE;
                    }
                    break;
                case AutosarPackages.ElementTypes.CryptoServicePrimitive:
                    {
                        strItem = ARXML_CRYPTO_SERVICE_PRIMITIVE;
                    }
                    break;
                case AutosarPackages.ElementTypes.CryptoServiceKey:
                    {
                        strItem = ARXML_CRYPTO_SERVICE_KEY;
                    }
                    break;
                case AutosarPackages.ElementTypes.AppArrayDataType:
                    {
                        strItem = ARXML_APPLICATION_ARRAY_DATA_TYPE;
                    }
                    break;
                case AutosarPackages.ElementTypes.AppRecordDataType:
                    {
                        strItem = ARXML_APPLICATION_RECORD_DATA_TYPE;
                    }
                    break;
                case AutosarPackages.ElementTypes.NPdu:
                    {
                        strItem = ARXML_N_PDU;
                    }
                    break;
                case AutosarPackages.ElementTypes.GeneralPurposePdu:
                    {
                        strItem = ARXML_GENERAL_PURPOSE_PDU;
                    }
                    break;
                case AutosarPackages.ElementTypes.NmPdu:
                    {
                        strItem = ARXML_NM_PDU;
                    }
                    break;
                case AutosarPackages.ElementTypes.GeneralPurposeIPdu:
                    {
                        strItem = ARXML_GENERAL_PURPOSE_I_PDU;
                    }
                    break;
                // Secured PDUs are reached only from inside a container. GetContainerIPduSignals
                // unwraps them through their PAYLOAD-REF.
                case AutosarPackages.ElementTypes.SecuredIPdu:
                    {
                        strItem = ARXML_SECURED_I_PDU;
                    }
                    break;
                case AutosarPackages.ElementTypes.DcmIPdu:
                    {
                        strItem = ARXML_DCM_I_PDU;
                    }
                    break;
                case AutosarPackages.ElementTypes.ClientServerInterface:
                    {
                        strItem = ARXML_CLIENT_SERVER_INTERFACE;
                    }
                    break;
                case AutosarPackages.ElementTypes.ModeSwitchInterface:
                    {
                        strItem = ARXML_MODE_SWITCH_INTERFACE;
                    }
                    break;
                // Falls through with strItem still empty, so no exception is raised for Undefine,
                // Count or a value cast from an out-of-range integer.
                default:
                    break;
            }

            return strItem;
        }

        //元素类型
        public static AutosarPackages.ElementTypes GetElementTypes(string str)
        {
            // Starts at Undefine, which is also the result for any text that matches no branch.
            // The comparisons are ordinal and case-sensitive, so "can-frame" stays Undefine.
            AutosarPackages.ElementTypes eElement = AutosarPackages.ElementTypes.Undefine;
            // Equals is called on str, so a null argument throws NullReferenceException. ArxmlRef
            // passes its DEST field, which defaults to string.Empty rather than null, and
            // LoadPackage passes XmlNode names, which are never null.
            if (str.Equals(ARXML_ECU_INSTANCE))
            {
                eElement = AutosarPackages.ElementTypes.ECU;
            }
            else if (str.Equals(ARXML_CAN_FRAME))
            {
                eElement = AutosarPackages.ElementTypes.Message;
            }
            else if (str.Equals(ARXML_I_SIGNAL))
            {
                eElement = AutosarPackages.ElementTypes.Signal;
            }
            else if (str.Equals(ARXML_UNIT))
            {
                eElement = AutosarPackages.ElementTypes.Unit;
            }
            else if (str.Equals(ARXML_COMPU_METHOD))
            {
                eElement = AutosarPackages.ElementTypes.CompuMethod;
            }
            else if (str.Equals(ARXML_SYSTEM))
            {
                eElement = AutosarPackages.ElementTypes.System;
            }
            else if (str.Equals(ARXML_SYSTEM_SIGNAL))
            {
                eElement = AutosarPackages.ElementTypes.SystemSignal;
            }
            else if (str.Equals(ARXML_SW_BASE_TYPE))
            {
                eElement = AutosarPackages.ElementTypes.BaseType;
            }
            else if (str.Equals(ARXML_IMPLEMENTATION_DATA_TYPE))
            {
                eElement = AutosarPackages.ElementTypes.ImplementationDataType;
            }
            else if (str.Equals(ARXML_DATA_CONSTR))
            {
                eElement = AutosarPackages.ElementTypes.DataConstr;
            }
            else if (str.Equals(ARXML_APPLICATION_PRIMITIVE_DATA_TYPE))
            {
                eElement = AutosarPackages.ElementTypes.ApplicationDataType;
            }
            else if (str.Equals(ARXML_DATA_TYPE_MAPPING_SET))
            {
                eElement = AutosarPackages.ElementTypes.DataTypeMappingSet;
            }
            else if (str.Equals(ARXML_CONSTANT_SPECIFICATION))
            {
                eElement = AutosarPackages.ElementTypes.ConstantSpecification;
            }
            else if (str.Equals(ARXML_SYSTEM_SIGNAL_GROUP))
            {
                eElement = AutosarPackages.ElementTypes.SystemSignalGroup;
            }
            else if (str.Equals(ARXML_DATA_TRANSFORMATION_SET))
            {
                eElement = AutosarPackages.ElementTypes.DataTransformationSet;
            }
            else if (str.Equals(ARXML_I_SIGNAL_GROUP))
            {
                eElement = AutosarPackages.ElementTypes.SignalGroup;
            }
            else if (str.Equals(ARXML_CAN_CLUSTER))
            {
                eElement = AutosarPackages.ElementTypes.CanCluster;
            }
            else if (str.Equals(ARXML_NM_CONFIG))
            {
                eElement = AutosarPackages.ElementTypes.NmConfig;
            }
            else if (str.Equals(ARXML_SECURE_COMMUNICATION_PROPS_SET))
            {
                eElement = AutosarPackages.ElementTypes.SecureCommunicationPropsSet;
            }
            else if (str.Equals(ARXML_I_SIGNAL_I_PDU))
            {
                eElement = AutosarPackages.ElementTypes.ISignalIPdu;
            }
            else if (str.Equals(ARXML_CONTAINER_I_PDU))
            {
                eElement = AutosarPackages.ElementTypes.ContainerIPdu;
            }
            else if (str.Equals(ARXML_I_SIGNAL_I_PDU_GROUP))
            {
                eElement = AutosarPackages.ElementTypes.ISignalIPduGroup;
            }
            else if (str.Equals(ARXML_CAN_TP_CONFIG))
            {
                eElement = AutosarPackages.ElementTypes.CanTPConfig;
            }
            else if (str.Equals(ARXML_DIAGNOSTIC_CONNECTION))
            {
                eElement = AutosarPackages.ElementTypes.DiagnosticConnection;
            }
            else if (str.Equals(ARXML_GLOBAL_TIME_DOMAIN))
            {
                eElement = AutosarPackages.ElementTypes.GlobalTimeDomain;
            }
            else if (str.Equals(ARXML_SENDER_RECEIVER_INTERFACE))
            {
                eElement = AutosarPackages.ElementTypes.SenderReceiverInterface;
            }
            else if (str.Equals(ARXML_MODE_DECLARATION_GROUP))
            {
                eElement = AutosarPackages.ElementTypes.ModeDeclarationGroup;
            }
            else if (str.Equals(ARXML_COMPOSITION_SW_COMPONENT_TYPE))
            {
                eElement = AutosarPackages.ElementTypes.CompositionSwComponentType;
            }
            else if (str.Equals(ARXML_CRYPTO_SERVICE_PRIMITIVE))
            {
                eElement = AutosarPackages.ElementTypes.CryptoServicePrimitive;
            }
            else if (str.Equals(ARXML_CRYPTO_SERVICE_KEY))
            {
                eElement = AutosarPackages.ElementTypes.CryptoServiceKey;
            }
            else if (str.Equals(ARXML_APPLICATION_ARRAY_DATA_TYPE))
            {
                eElement = AutosarPackages.ElementTypes.AppArrayDataType;
            }
            else if (str.Equals(ARXML_APPLICATION_RECORD_DATA_TYPE))
            {
                eElement = AutosarPackages.ElementTypes.AppRecordDataType;
            }
            else if (str.Equals(ARXML_N_PDU))
            {
                eElement = AutosarPackages.ElementTypes.NPdu;
            }
            else if (str.Equals(ARXML_GENERAL_PURPOSE_PDU))
            {
                eElement = AutosarPackages.ElementTypes.GeneralPurposePdu;
            }
            else if (str.Equals(ARXML_NM_PDU))
            {
                eElement = AutosarPackages.ElementTypes.NmPdu;
            }
            else if (str.Equals(ARXML_GENERAL_PURPOSE_I_PDU))
            {
                eElement = AutosarPackages.ElementTypes.GeneralPurposeIPdu;
            }
            else if (str.Equals(ARXML_SECURED_I_PDU))
            {
                eElement = AutosarPackages.ElementTypes.SecuredIPdu;
            }
            else if (str.Equals(ARXML_DCM_I_PDU))
            {
                eElement = AutosarPackages.ElementTypes.DcmIPdu;
            }
            else if (str.Equals(ARXML_CLIENT_SERVER_INTERFACE))
            {
                eElement = AutosarPackages.ElementTypes.ClientServerInterface;
            }
            else if (str.Equals(ARXML_MODE_SWITCH_INTERFACE))
            {
                eElement = AutosarPackages.ElementTypes.ModeSwitchInterface;
            }
            // Callers treat Undefine as "skip". LoadPackage logs the tag and drops the element,
            // and typed lookups fail because a reference's kind no longer equals the requested
            // one.
            return eElement;
        }

        //分类属性
        public static string Text(AutosarPackages.CategoryTypes t)
        {
            // Only Linear and TextTable produce text. Undefine gives an empty string, which
            // GetCategoryTypes never matches, so it maps back to Undefine.
            string strItem = string.Empty;
            switch (t)
            {
                case AutosarPackages.CategoryTypes.Linear:
                    {
                        strItem = "LINEAR";
                    }
                    break;
                case AutosarPackages.CategoryTypes.TextTable:
                    {
                        strItem = "TEXTTABLE";
                    }
                    break;
                default:
                    break;
            }

            return strItem;
        }

        //分类类型
        public static AutosarPackages.CategoryTypes GetCategoryTypes(string strItem)
        {
            // Undefine is returned for unknown text and for an empty category. A null argument
            // throws at ToUpper.
            AutosarPackages.CategoryTypes et = AutosarPackages.CategoryTypes.Undefine;
            // Upper-casing first makes the match case-insensitive: "linear", "Linear" and "LINEAR"
            // all give Linear. The targets come from Text, so both methods share one spelling.
            string str = strItem.ToUpper();
            if (str.Equals(ARXML.Text(AutosarPackages.CategoryTypes.Linear)))
            {
                et = AutosarPackages.CategoryTypes.Linear;
            }
            else if (str.Equals(ARXML.Text(AutosarPackages.CategoryTypes.TextTable)))
            {
                et = AutosarPackages.CategoryTypes.TextTable;
            }
            return et;
        }

        //通讯方向
        public static string Text(AutosarPackages.CommDirectionTypes t)
        {
            // Produces the COMMUNICATION-DIRECTION values IN and OUT. GetCommDirectionTypes
            // compares upper-cased input against these same strings.
            string strItem = string.Empty;
            switch (t)
            {
                case AutosarPackages.CommDirectionTypes.In:
                    {
                        strItem = "IN";
                    }
                    break;
                case AutosarPackages.CommDirectionTypes.Out:
                    {
                        strItem = "OUT";
                    }
                    break;
                default:
                    break;
            }

            return strItem;
        }

        //通讯方向类型
        public static AutosarPackages.CommDirectionTypes GetCommDirectionTypes(string strItem)
        {
            // Undefine is the fallback for any value other than IN or OUT in any letter case.
            // EcuCommPort.CommDirectionType returns it for a port with no direction element.
            AutosarPackages.CommDirectionTypes et = AutosarPackages.CommDirectionTypes.Undefine;
            // Case-insensitive, unlike the element and port-type matching: "out" gives Out, while
            // "INOUT" gives Undefine.
            string str = strItem.ToUpper();
            if (str.Equals(Text(AutosarPackages.CommDirectionTypes.In)))
            {
                et = AutosarPackages.CommDirectionTypes.In;
            }
            else if (str.Equals(Text(AutosarPackages.CommDirectionTypes.Out)))
            {
                et = AutosarPackages.CommDirectionTypes.Out;
            }
            return et;
        }


        //通讯端口类型
        public static string Text(AutosarPackages.CommPortTypes t)
        {
            // Returns the ECU-COMM-PORT-INSTANCES tag names. The same strings are what a port
            // reference's DEST must contain.
            string strItem = string.Empty;
            switch (t)
            {
                case AutosarPackages.CommPortTypes.FramePort:
                    {
                        strItem = ARXML_FRAME_PORT;
                    }
                    break;
                case AutosarPackages.CommPortTypes.ISignalPort:
                    {
                        strItem = ARXML_I_SIGNAL_PORT;
                    }
                    break;
                case AutosarPackages.CommPortTypes.IPduPort:
                    {
                        strItem = ARXML_I_PDU_PORT;
                    }
                    break;
                default:
                    break;
            }
            return strItem;
        }

        //通讯端口类型
        public static AutosarPackages.CommPortTypes GetCommPortTypes(string str)
        {
            // Case-sensitive and exact. It is called both with port tag names in
            // GetCanCommunicationConnector and with DEST text in ArxmlRef.CommPortType, so both
            // sides must use these spellings.
            AutosarPackages.CommPortTypes eElement = AutosarPackages.CommPortTypes.Undefine;
            if (str.Equals(ARXML_FRAME_PORT))
            {
                eElement = AutosarPackages.CommPortTypes.FramePort;
            }
            else if (str.Equals(ARXML_I_SIGNAL_PORT))
            {
                eElement = AutosarPackages.CommPortTypes.ISignalPort;
            }
            else if (str.Equals(ARXML_I_PDU_PORT))
            {
                eElement = AutosarPackages.CommPortTypes.IPduPort;
            }
            // Undefine tells GetCanCommunicationConnector to skip a child, and it makes
            // FindEcuCommPort and SetReceiver reject a reference.
            return eElement;
        }

        //帧头类型
        public static string Text(ARXML.AutosarPackages.HeaderTypes t)
        {
            // Produces the HEADER-TYPE texts NO-HEADER, SHORT-HEADER and LONG-HEADER. Count yields
            // an empty string.
            string strItem = string.Empty;
            switch (t)
            {
                case AutosarPackages.HeaderTypes.NoHeader:
                    {
                        strItem = "NO-HEADER";
                    }
                    break;
                case AutosarPackages.HeaderTypes.ShortHeader:
                    {
                        strItem = "SHORT-HEADER";
                    }
                    break;
                case AutosarPackages.HeaderTypes.LongHeader:
                    {
                        strItem = "LONG-HEADER";
                    }
                    break;
                default:
                    break;
            }
            return strItem;
        }

        //帧头类型
        public static AutosarPackages.HeaderTypes GetHeaderTypes(string str)
        {
            // HeaderTypes has no Undefine member, so NoHeader is the fallback. An empty, missing,
            // misspelled or lower-case header type all give NoHeader, and that suppresses the
            // container header signals.
            AutosarPackages.HeaderTypes eElement = AutosarPackages.HeaderTypes.NoHeader;
            // The match is case-sensitive, so "short-header" would fall back to NoHeader.
            if (str.Equals(Text(AutosarPackages.HeaderTypes.ShortHeader)))
            {
                eElement = AutosarPackages.HeaderTypes.ShortHeader;
            }
            else if (str.Equals(Text(AutosarPackages.HeaderTypes.LongHeader)))
            {
                eElement = AutosarPackages.HeaderTypes.LongHeader;
            }
            // Only ShortHeader and LongHeader change the result. The NO-HEADER text itself is
            // never compared because it already equals the default.
            return eElement;
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// Starts as an empty model. LoadXml builds its own AutosarPackages and passes it straight
        /// to AutosarToGarravex without assigning it here, so this holds only what a caller puts
        /// through the Autosar setter.
        /// </summary>
        private AutosarPackages _autosar = new AutosarPackages();

        #endregion

        #region 公共属性
        /// <summary>
        /// The setter replaces the whole model object, and nothing in this class reads the value
        /// back.
        /// </summary>
        public ARXML.AutosarPackages Autosar
        {
            get
            {
                return _autosar;
            }
            set
            {
                _autosar = value;
            }
        }
        #endregion

        #region XmlNodeItem

        /// <summary>
        /// A generic mirror of an XML node's contents. DicValues holds attributes and child texts
        /// flattened by name, and ListItems keeps each child subtree in document order so that
        /// repeated names survive there. GetNodeValue searches this tree depth first.
        /// </summary>
        [System.Serializable]
        public class XmlNodeItem
        {
            #region DicValues

            /// <summary>
            /// Keys are attribute names and child element names at this level. A later child or
            /// attribute with the same name overwrites the earlier value, so only the last value
            /// per name is kept.
            /// </summary>
            private Dictionary<string, string> _dicValues = new Dictionary<string, string>();
            public Dictionary<string, string> DicValues
            {
                get
                {
                    return _dicValues;
                }
                set
                {
                    _dicValues = value;
                }
            }

            #endregion

            #region List<Tuple<string, XmlNodeItem>>

            /// <summary>
            /// Each tuple pairs a child element's name with that child's own XmlNodeItem. Unlike
            /// DicValues, several children with the same name all remain here, in document order.
            /// </summary>
            private List<Tuple<string, XmlNodeItem>> _listItems = new List<Tuple<string, XmlNodeItem>>();
            public List<Tuple<string, XmlNodeItem>> ListItems
            {
                get
                {
                    return _listItems;
                }
                set
                {
                    _listItems = value;
                }
            }
            #endregion

            #region 公共方法

            /// <summary>
            /// Empties both collections in place. Subtrees already taken out of ListItems by a
            /// caller keep their own contents because only the references are removed.
            /// </summary>
            public void Clear()
            {
                _dicValues.Clear();
                _listItems.Clear();
            }

            //属性节点
            public string GetNodeValue(string strNode)
            {
                // Searches this level's DicValues first, then each child subtree in order, and
                // returns the first non-blank value found below. It returns string.Empty when no
                // level has the name.
                string strNodeValue = string.Empty;
                try
                {
                    bool bFound = false;
                    // A match at this level is returned even if its value is empty or whitespace.
                    // A value from a child must be non-blank to be accepted, so blank values
                    // deeper down are passed over.
                    if (DicValues != null && DicValues.ContainsKey(strNode))
                    {
                        bFound = true;
                    }

                    //找到值返回
                    if (bFound)
                    {
                        return DicValues[strNode];
                    }

                    //如果没找到，查找下一级
                    if (ListItems == null)
                    {
                        return strNodeValue;
                    }

                    // Example: searching "V" where this level lacks it and the first child subtree
                    // has V="10" returns "10" without visiting later children. A blank first match
                    // lets the search move on to the next child.
                    foreach (Tuple<string, XmlNodeItem> item in ListItems)
                    {
                        string strNodeValue2 = item.Item2.GetNodeValue(strNode);

                        if (!string.IsNullOrWhiteSpace(strNodeValue2))
                        {
                            return strNodeValue2;
                        }
                    }
                    return strNodeValue;
                }
                catch (Exception e)
                {
                    // Any exception is logged and turned into an empty result, so callers cannot
                    // tell a failure from "not found".
                    LogFile.LogErr(e.ToString());
                    return strNodeValue;
                }
            }

            #endregion
        }

        #endregion

        #region ArxmlElement

        /// <summary>
        /// Base record for every loaded element: short name, absolute path, recognised kind and an
        /// optional XmlNodeItem tree. Typed subclasses add parsed fields, and kinds without a
        /// subclass are stored as this base type, which makes the typed Find methods return null
        /// for them.
        /// </summary>
        [System.Serializable]
        public class ArxmlElement
        {
            #region Name

            /// <summary>
            /// Filled from SHORT-NAME by GetNodeName. It is empty when that child is missing, which
            /// leaves the element's path ending in a slash.
            /// </summary>
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            #endregion

            #region Items

            /// <summary>
            /// Always a new empty tree unless replaced. GetArxmlElement assigns a fresh XmlNodeItem
            /// only for elements without a typed subclass.
            /// </summary>
            private XmlNodeItem _items = new XmlNodeItem();
            public XmlNodeItem Items
            {
                get
                {
                    return _items;
                }
                set
                {
                    _items = value;
                }
            }
            #endregion

            #region Path

            /// <summary>
            /// Absolute path such as /Pkg/Sub/Name, assigned by GetArxmlElement. It is the key in
            /// DicPathElements and must equal, character for character, the text of any reference
            /// that points at this element.
            /// </summary>
            private string _path = string.Empty;
            public string Path
            {
                get
                {
                    return _path;
                }
                set
                {
                    _path = value;
                }
            }
            #endregion            

            #region ElementType

            /// <summary>
            /// Defaults to Undefine, the first enum member, until GetArxmlElement sets it. A
            /// reference lookup does not read this field; it compares the reference's own
            /// DEST-derived kind instead.
            /// </summary>
            private ARXML.AutosarPackages.ElementTypes _elementType;
            public ARXML.AutosarPackages.ElementTypes ElementType
            {
                get
                {
                    return _elementType;
                }
                set
                {
                    _elementType = value;
                }
            }
            #endregion 

            #region 公共方法

            //属性节点
            public string GetNodeValue(string strNode)
            {
                // Delegates to the tree search. A null Items, possible only after a caller sets
                // it, gives an empty string instead of an exception.
                string strNodeValue = string.Empty;
                try
                {
                    if (Items == null)
                    {
                        return strNodeValue;
                    }

                    return Items.GetNodeValue(strNode);
                }
                catch (Exception e)
                {
                    LogFile.LogErr(e.ToString());
                    return strNodeValue;
                }
            }

            #endregion
        }

        #endregion ArxmlElement

        #region ArPackage

        /// <summary>
        /// One AR-PACKAGE: its name, its nested packages by name and the short names of its
        /// elements. The loaded element objects live in the AutosarPackages tables, not here.
        /// </summary>
        [System.Serializable]
        public class ArPackage
        {
            #region Name

            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region DicArPackages

            /// <summary>
            /// Nested packages keyed by short name. On a duplicate, LoadPackage keeps the first and
            /// logs the later one, although the later one's elements have already been registered
            /// globally by then.
            /// </summary>
            private Dictionary<string, ArPackage> _dicArPackages = new Dictionary<string, ArPackage>();
            public Dictionary<string, ArPackage> DicArPackages
            {
                get
                {
                    return _dicArPackages;
                }
                set
                {
                    _dicArPackages = value;
                }
            }

            #endregion

            #region DicElements

            /// <summary>
            /// Keyed by element short name to detect duplicates within this package. The lists are
            /// created empty by LoadPackage.
            /// </summary>
            private Dictionary<string, List<ArxmlElement>> _dicElements = new Dictionary<string, List<ArxmlElement>>();
            public Dictionary<string, List<ArxmlElement>> DicElements
            {
                get
                {
                    return _dicElements;
                }
                set
                {
                    _dicElements = value;
                }
            }

            #endregion
        }

        #endregion

        #region AutosarPackages

        /// <summary>
        /// The whole loaded model and the indexes the conversion reads. The Find methods resolve
        /// ArxmlRef objects against these tables and return null on any kind mismatch or unknown
        /// path instead of throwing.
        /// </summary>
        [System.Serializable]
        public class AutosarPackages
        {
            #region DicArPackages

            /// <summary>
            /// Top-level packages keyed by short name. Nested packages hang off each ArPackage, so
            /// this dictionary holds only the first level.
            /// </summary>
            private Dictionary<string, ArPackage> _dicArPackages = new Dictionary<string, ArPackage>();
            public Dictionary<string, ArPackage> DicArPackages
            {
                get
                {
                    return _dicArPackages;
                }
                set
                {
                    _dicArPackages = value;
                }
            }

            #endregion

            #region DicElements

            /// <summary>
            /// Every loaded element grouped by kind, in document order, with duplicates included.
            /// SetGARRAVEXMessage iterates the CanCluster list and SetNetworkNode iterates the ECU
            /// list.
            /// </summary>
            private Dictionary<ElementTypes, List<ArxmlElement>> _dicElements = new Dictionary<ElementTypes, List<ArxmlElement>>();
            public Dictionary<ElementTypes, List<ArxmlElement>> DicElements
            {
                get
                {
                    return _dicElements;
                }
                set
                {
                    _dicElements = value;
                }
            }

            #endregion

            #region DicPathElements

            /// <summary>
            /// Absolute path to element, where the first element loaded under a path wins.
            /// FindElement and every typed Find wrapper read this table.
            /// </summary>
            private Dictionary<string, ArxmlElement> _dicPathElements = new Dictionary<string, ArxmlElement>();
            public Dictionary<string, ArxmlElement> DicPathElements
            {
                get
                {
                    return _dicPathElements;
                }
                set
                {
                    _dicPathElements = value;
                }
            }

            #endregion

            #region DicEcuCommPort

            /// <summary>
            /// Every ECU port grouped by port kind, duplicates included.
            /// GetCanCommunicationConnector adds each port as it parses a connector.
            /// </summary>
            private Dictionary<CommPortTypes, List<EcuCommPort>> _dicEcuCommPort = new Dictionary<CommPortTypes, List<EcuCommPort>>();
            public Dictionary<CommPortTypes, List<EcuCommPort>> DicEcuCommPort
            {
                get
                {
                    return _dicEcuCommPort;
                }
                set
                {
                    _dicEcuCommPort = value;
                }
            }
            #endregion

            #region DicPathEcuCommPort

            /// <summary>
            /// Port path, e.g. /Pkg/Ecu1/Conn/P1, mapped to the first port registered under it.
            /// FindEcuCommPort and SetReceiver resolve FRAME-PORT-REF and I-SIGNAL-PORT-REF text
            /// through it.
            /// </summary>
            private Dictionary<string, EcuCommPort> _dicPathEcuCommPort = new Dictionary<string, EcuCommPort>();
            public Dictionary<string, EcuCommPort> DicPathEcuCommPort
            {
                get
                {
                    return _dicPathEcuCommPort;
                }
                set
                {
                    _dicPathEcuCommPort = value;
                }
            }

            #endregion

            #region DicPathPortRef

            /// <summary>
            /// Keyed by the I-SIGNAL path that an I-SIGNAL-TRIGGERING references. Each value
            /// gathers that triggering's I-SIGNAL-PORT references across all channels and clusters,
            /// and SetReceiver uses it to find the receiving ECUs of a signal.
            /// </summary>
            private Dictionary<string, List<ArxmlRef>> _dicPathPortRef = new Dictionary<string, List<ArxmlRef>>();
            public Dictionary<string, List<ArxmlRef>> DicPathPortRef
            {
                get
                {
                    return _dicPathPortRef;
                }
                set
                {
                    _dicPathPortRef = value;
                }
            }
            #endregion

            #region DicPathPduTriggering

            /// <summary>
            /// PDU-triggering path, built as channel path plus "/" plus the triggering's short
            /// name, mapped to the first triggering with that path. Container and secured PDUs
            /// reach their contained PDUs only through this table.
            /// </summary>
            private Dictionary<string, PduTriggering> _dicPathPduTriggering = new Dictionary<string, PduTriggering>();
            public Dictionary<string, PduTriggering> DicPathPduTriggering
            {
                get
                {
                    return _dicPathPduTriggering;
                }
                set
                {
                    _dicPathPduTriggering = value;
                }
            }

            #endregion

            #region 公共方法

            /// <summary>
            /// Resolves a reference only when its DEST-derived kind equals t and its path is a
            /// registered key. Example: a FRAME-REF with DEST="CAN-FRAME" and text /Frames/F1
            /// resolves with t = Message once /Frames/F1 was loaded, but not with t = Signal.
            /// </summary>
            public ArxmlElement FindElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    // A null reference, a DEST of another kind, or an empty path all fail here
                    // before the dictionary is touched.
                    if (arxmlRef == null || arxmlRef.ElementType != t || string.IsNullOrEmpty(arxmlRef.Path))
                    {
                        return null;
                    }

                    // Checking the key first avoids KeyNotFoundException from the indexer on the
                    // next line.
                    if (!DicPathElements.ContainsKey(arxmlRef.Path))
                    {
                        return null;
                    }

                    return DicPathElements[arxmlRef.Path];
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// The typed wrappers all follow one pattern: FindElement with the requested kind, then
            /// an "as" cast. The cast yields null when the stored object is another class, for
            /// example a base ArxmlElement.
            /// </summary>
            public ISignalIPduElement FindISignalIPduElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as ISignalIPduElement;
               }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Used by GetMessages to turn a frame triggering's FRAME-REF into the frame definition
            /// that supplies the name, length, comment and PDU mappings.
            /// </summary>
            public CanFrameElement FindCanFrameElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as CanFrameElement;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Used by GetSignals for each I-SIGNAL-REF of a signal-to-PDU mapping. An unresolved
            /// reference means that mapping produces no signal.
            /// </summary>
            public ISignalElement FindISignalElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as ISignalElement;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Same pattern as the other wrappers, for CAN-CLUSTER elements. The cast succeeds
            /// because GetArxmlElement creates a CanClusterElement for that kind.
            /// </summary>
            public CanClusterElement FindCanClusterElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as CanClusterElement;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// First hop of the scaling chain. An I-SIGNAL's SYSTEM-SIGNAL-REF leads to the system
            /// signal that holds the compu-method reference.
            /// </summary>
            public SystemSignalElement FindSystemSignalElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as SystemSignalElement;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Second hop, from a system signal's COMPU-METHOD-REF. The result feeds both the unit
            /// lookup and SetFactorAndOffset.
            /// </summary>
            public CompuMethodElement FindCompuMethodElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as CompuMethodElement;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Last hop, from a compu method's UNIT-REF. The found unit's DISPLAY-NAME becomes the
            /// signal's unit text.
            /// </summary>
            public UnitElement FindUnitElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as UnitElement;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Used only when a frame's PDU-REF names a CONTAINER-I-PDU. The result's header type
            /// and contained references drive the multiplexed layout.
            /// </summary>
            public ContainerIPduElement FindContainerIPduElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as ContainerIPduElement;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Reached from a PDU triggering whose I-PDU-REF names a SECURED-I-PDU. The result
            /// supplies the payload reference and the header ID.
            /// </summary>
            public SecuredIPduElement FindSecuredIPduElement(ArxmlRef arxmlRef, ElementTypes t)
            {
                try
                {
                    ArxmlElement element = FindElement(arxmlRef, t);
                    if (element == null)
                    {
                        return null;
                    }

                    return element as SecuredIPduElement;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// The port counterpart of FindElement. DEST must name the same port kind as t, and the
            /// path is then looked up in DicPathEcuCommPort.
            /// </summary>
            public EcuCommPort FindEcuCommPort(ArxmlRef arxmlRef, CommPortTypes t)
            {
                try
                {
                    // SetMessageTransmitter passes FramePort, so a FRAME-PORT-REF whose DEST reads
                    // I-SIGNAL-PORT does not resolve even if the path exists.
                    if (arxmlRef == null || arxmlRef.CommPortType != t || string.IsNullOrEmpty(arxmlRef.Path))
                    {
                        return null;
                    }

                    if (!DicPathEcuCommPort.ContainsKey(arxmlRef.Path))
                    {
                        return null;
                    }

                    return DicPathEcuCommPort[arxmlRef.Path];
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Unlike the other lookups, the kind check compares the DEST text directly with
            /// "PDU-TRIGGERING". That value is not one of the element kinds GetElementTypes knows,
            /// so the enum-based check cannot be used.
            /// </summary>
            public PduTriggering FindPduTriggering(ArxmlRef arxmlRef )
            {
                try
                {
                    // A whitespace-only path is rejected here by IsNullOrWhiteSpace, whereas
                    // FindElement only rejects null or empty paths.
                    if (arxmlRef == null || string.IsNullOrWhiteSpace(arxmlRef.Path) || !arxmlRef.Dest.Equals("PDU-TRIGGERING"))
                    {
                        return null;
                    }

                    if (!DicPathPduTriggering.ContainsKey(arxmlRef.Path))
                    {
                        return null;
                    }

                    return DicPathPduTriggering[arxmlRef.Path];
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Element kinds the loader recognises. Undefine is the default and the "not
            /// recognised" result, and Count is a trailing member that Text maps to empty text;
            /// Text and GetElementTypes together must cover every real kind.
            /// </summary>
            public enum ElementTypes
            {
                Undefine,
                ECU,
                Message,
                Signal,
                Unit,
                CompuMethod,
                System,
                SystemSignal,
                BaseType,
                ImplementationDataType,
                ApplicationDataType, 
                DataConstr ,    
	            DataTypeMappingSet,
                ConstantSpecification,
                SystemSignalGroup,
                DataTransformationSet, 
                SignalGroup, 
                CanCluster,
                NmConfig,
                SecureCommunicationPropsSet,
                ISignalIPdu,
                ContainerIPdu,
                ISignalIPduGroup,
                CanTPConfig,
                DiagnosticConnection,
                GlobalTimeDomain,
                SenderReceiverInterface,
                ModeDeclarationGroup,
                CompositionSwComponentType,
                CryptoServicePrimitive,
                CryptoServiceKey,
                AppArrayDataType,
                AppRecordDataType,
                NPdu,
                GeneralPurposePdu,
                NmPdu,
                GeneralPurposeIPdu,
                SecuredIPdu,
                DcmIPdu,
                ClientServerInterface,
                ModeSwitchInterface,
                Count,
            }

            /// <summary>
            /// Kinds of ECU communication ports. GetCanCommunicationConnector creates ports only
            /// for FramePort, ISignalPort and IPduPort.
            /// </summary>
            public enum CommPortTypes
            {
                Undefine,
                FramePort,
                ISignalPort,
                IPduPort,
                Count,
            }

            /// <summary>
            /// Directions read case-insensitively from COMMUNICATION-DIRECTION. Only Out names a
            /// transmitter and only In names a receiver.
            /// </summary>
            public enum CommDirectionTypes
            {
                Undefine,
                In,
                Out,
                Count,
            }

            /// <summary>
            /// Compu-method categories that Text and GetCategoryTypes convert. Unlike the other
            /// enums it has no Count member.
            /// </summary>
            public enum CategoryTypes
            {
                Undefine,
                Linear,
                TextTable,
            }

            /// <summary>
            /// NoHeader comes first so that the enum's default value means "no header".
            /// GetHeaderTypes falls back to it because there is no Undefine.
            /// </summary>
            public enum HeaderTypes
            {
                NoHeader,
                ShortHeader,
                LongHeader,
                Count,
            }

            #endregion
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// Reads the whole file as text and parses it with external resolution switched off. It
        /// then finds the root AUTOSAR element, builds a fresh AutosarPackages and hands it to
        /// AutosarToGarravex. Errors are logged with the file path and end the call without
        /// throwing.
        /// </summary>
        public void LoadXml(string strPath, GARRAVEX garravex)
        {
            try
            {
                //加载整个文件
                string strFile = File.ReadAllText(strPath);

                //创建XML文档
                XmlDocument xmldoc = new XmlDocument();
                // Entity and DTD references in the file are not resolved, so loading never reaches
                // outside the file's own text.
                xmldoc.XmlResolver = null;

                //加载到XML
                xmldoc.LoadXml(strFile);

                if (xmldoc == null && xmldoc.ChildNodes.Count <= 0)
                {
                    LogFile.LogErr("加载" + strPath + "失败!");
                    return;
                }

                //获取autosar节点
                //AUTOSAR
                XmlNode xmlNodeAutosar = null;
                // Only the top-level AUTOSAR element is used. The XML declaration and any comments
                // before it are skipped by the name check.
                foreach (XmlNode node in xmldoc.ChildNodes)
                {
                    // The match is by name and case-sensitive. Only the first AUTOSAR node is
                    // used, so any later top-level node of that name is ignored.
                    if (node.Name.Equals(ARXML_AUTOSAR))
                    {
                        xmlNodeAutosar = node;
                        break;
                    }
                }

                // A missing root, or a root without children, is logged and ends the call before
                // any conversion, so garravex is left untouched.
                if (xmlNodeAutosar == null || xmlNodeAutosar.ChildNodes.Count <= 0)
                {
                    LogFile.LogErr("未找到节点AUTOSAR或者子节点为空");
                    return;
                }

                //成员变量赋值
                AutosarPackages autosar = LoadPackages(xmlNodeAutosar);

                //整理成DBC数据
                AutosarToGarravex(autosar, garravex);

            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                // Logs the path after the exception text. Exceptions raised inside the conversion
                // methods are caught there, so they do not reach this handler.
                LogFile.LogErr("加载" + strPath + "失败!");
                return;
            }
        }

        #endregion

        #region 私有方法

        //AUTOSAR/AR-PACKAGES/AR-PACKAGE
        private AutosarPackages LoadPackages(XmlNode node)
        {
            // Stays null when the root has no usable AR-PACKAGES child. AutosarToGarravex treats a
            // null model as nothing to convert.
            AutosarPackages autosar = null;
            try
            {
                if (node == null && node.ChildNodes.Count <= 0)
                {
                    return autosar;
                }

                //AUTOSAR/AR-PACKAGES
                XmlNode xmlNodeArPackages = null;
                // Only the first AR-PACKAGES child of the root is used, and any later one is
                // ignored.
                foreach (XmlNode nodeTemp in node.ChildNodes)
                {
                    if (nodeTemp.Name.Equals(ARXML_AR_PACKAGES))
                    {
                        xmlNodeArPackages = nodeTemp;
                        break;
                    }
                }

                // An AR-PACKAGES element with no children is logged and gives a null model, the
                // same as a missing one.
                if (xmlNodeArPackages == null || xmlNodeArPackages.ChildNodes.Count <= 0)
                {
                    LogFile.LogErr("未找到节点AR-PACKAGES或者子节点为空");
                    return autosar;
                }

                //AUTOSAR/AR-PACKAGES/AR-PACKAGE
                autosar = new AutosarPackages();
                // Comments are skipped explicitly. Other node types fail the AR-PACKAGE name check
                // and are passed over.
                foreach (XmlNode xmlNodeArPackageTemp1 in xmlNodeArPackages.ChildNodes)
                {
                    if (xmlNodeArPackageTemp1.NodeType != XmlNodeType.Comment && xmlNodeArPackageTemp1.Name.Equals(ARXML_AR_PACKAGE))
                    {
                        //AUTOSAR/AR-PACKAGES/AR-PACKAGE/SHORT-NAME
                        ArPackage xmlArxmlArPackage = new ArPackage();
                        // Empty when the package has no SHORT-NAME. The path then becomes "/", and
                        // its elements get paths like "//Name".
                        xmlArxmlArPackage.Name = GetNodeName(xmlNodeArPackageTemp1);

                        // Package paths take the form "/Pkg/SubPkg", matching the reference text
                        // inside the file. Element paths built from this are the keys of
                        // DicPathElements, so the leading slash and separators must match the
                        // references exactly.
                        string strThis = "/" + xmlArxmlArPackage.Name;
                        // The package is loaded before the duplicate check below. Every element in
                        // it, including those of a duplicated package, therefore reaches the
                        // global tables.
                        LoadPackage(xmlNodeArPackageTemp1, xmlArxmlArPackage, autosar, strThis);

                        // Re-creates the table only if a caller replaced it with null. The fresh
                        // model from the line above already has one.
                        if (autosar.DicArPackages == null)
                        {
                            autosar.DicArPackages = new Dictionary<string, ArPackage>();
                        }

                        //增加
                        if (!autosar.DicArPackages.ContainsKey(xmlArxmlArPackage.Name))
                        {
                            // On a duplicate top-level package name, the first package is kept and
                            // later ones are only logged. Their elements are still registered in
                            // the global tables during LoadPackage.
                            autosar.DicArPackages[xmlArxmlArPackage.Name] = xmlArxmlArPackage;
                        }
                        else
                        {
                            LogFile.LogErr(string.Format("存在重复包名{0}", xmlArxmlArPackage.Name));
                        }
                    }
                }

                // Returns the model even if some packages failed part way. Exceptions inside
                // LoadPackage are logged there and the walk continues with the next package.
                return autosar;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return autosar;
            }
        }

        //AUTOSAR/AR-PACKAGES/AR-PACKAGE
        private void LoadPackage(XmlNode node, ArPackage item, AutosarPackages autosar, string strParentPath)
        {
            // Walks one AR-PACKAGE. It recurses into nested AR-PACKAGES with an extended path and
            // turns each ELEMENTS child into an ArxmlElement registered in the shared tables.
            // strParentPath is this package's own absolute path, for example /A/B.
            try
            {
                // A package with no children contributes nothing and is still added to its parent
                // by the caller.
                if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                {
                    return;
                }

                // Kept as a separate copy so that every nested package and element below uses this
                // package's path as its prefix.
                string strParentPathTemp = strParentPath;

                foreach (XmlNode nodeTemp in node.ChildNodes)
                {
                    if (nodeTemp.NodeType == XmlNodeType.Comment)
                    {
                        continue;
                    }

                    string strName = nodeTemp.Name;
                    // SHORT-NAME was already read by the caller through GetNodeName. Children
                    // other than SHORT-NAME, AR-PACKAGES and ELEMENTS fall through every branch
                    // and are ignored.
                    if (strName.Equals(ARXML_SHORT_NAME))
                    {
                        continue;
                    }
                    else if (strName.Equals(ARXML_AR_PACKAGES))
                    {
                        // Nested packages are handled exactly like top-level ones, except that
                        // they are stored in this package's DicArPackages instead of the model's.
                        foreach (XmlNode xmlNodeArxmlArPackageTemp1 in nodeTemp.ChildNodes)
                        {
                            if (xmlNodeArxmlArPackageTemp1.NodeType != XmlNodeType.Comment && xmlNodeArxmlArPackageTemp1.Name.Equals(ARXML_AR_PACKAGE))
                            {
                                //AUTOSAR/AR-PACKAGES/AR-PACKAGE/SHORT-NAME
                                ArPackage xmlArxmlArPackage = new ArPackage();
                                xmlArxmlArPackage.Name = GetNodeName(xmlNodeArxmlArPackageTemp1);

                                // Nested packages extend the parent path, so an element in /A/B
                                // gets the path /A/B/Name.
                                string strThis = strParentPathTemp + "/" + xmlArxmlArPackage.Name;
                                LoadPackage(xmlNodeArxmlArPackageTemp1, xmlArxmlArPackage, autosar, strThis);

                                // Defensive re-creation for the case where a caller replaced the
                                // dictionary with null.
                                if (item.DicArPackages == null)
                                {
                                    item.DicArPackages = new Dictionary<string, ArPackage>();
                                }

                                //增加
                                if (!item.DicArPackages.ContainsKey(xmlArxmlArPackage.Name))
                                {
                                    item.DicArPackages[xmlArxmlArPackage.Name] = xmlArxmlArPackage;
                                }
                                else
                                {
                                    LogFile.LogErr(string.Format("存在重复包名{0}", xmlArxmlArPackage.Name));
                                }
                            }
                        }
                        // Skips the remaining checks for this child, because the nested block has
                        // been fully handled.
                        continue;
                    }
                    else if (strName.Equals(ARXML_ELEMENTS))
                    {
                        //AUTOSAR/AR-PACKAGES/AR-PACKAGE
                        if (nodeTemp.ChildNodes != null && nodeTemp.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode xmlNodeArxmlElementTemp1 in nodeTemp.ChildNodes)
                            {
                                // Whitespace text and comments between elements would otherwise be
                                // looked up as element types and logged as unrecognised.
                                if (xmlNodeArxmlElementTemp1.NodeType == XmlNodeType.Text ||
                                    xmlNodeArxmlElementTemp1.NodeType == XmlNodeType.Comment)
                                {
                                    continue;
                                }

                                // Matches the child's tag name. Example: a child named
                                // I-SIGNAL-I-PDU gives ISignalIPdu, while an unlisted tag gives
                                // Undefine and is logged below.
                                AutosarPackages.ElementTypes eType = GetElementTypes(xmlNodeArxmlElementTemp1.Name);

                                // Element kinds missing from GetElementTypes are dropped here, so
                                // a new kind must be added there before it can be loaded.
                                if (eType == AutosarPackages.ElementTypes.Undefine)
                                {
                                    LogFile.LogErr("元素节点:" + xmlNodeArxmlElementTemp1.Name + ",不识别");
                                    continue;
                                }

                                // The element's path becomes strParentPath + "/" + its short name,
                                // so with /A/B and a signal named Sig1 the key is /A/B/Sig1.
                                // References to it must use exactly that text.
                                ArxmlElement xmlArxmlMessage = GetArxmlElement(xmlNodeArxmlElementTemp1, strParentPathTemp, eType, autosar);

                                if (item.DicElements == null)
                                {
                                    item.DicElements = new Dictionary<string, List<ArxmlElement>>();
                                }

                                // The per-package dictionary only records that a name exists. The
                                // element objects themselves live in the global DicElements and
                                // DicPathElements.
                                if (!item.DicElements.ContainsKey(xmlArxmlMessage.Name))
                                {
                                    item.DicElements[xmlArxmlMessage.Name] = new List<ArxmlElement>();
                                }
                                else
                                {
                                    // A repeated short name in the same package is only logged.
                                    // The element is still added to the per-kind list and, if its
                                    // path is new, to the path table.
                                    LogFile.LogErr(string.Format("存在重复包名{0}", xmlArxmlMessage.Name));
                                }

                                // Defensive re-creation in case a caller replaced the table with
                                // null between loads.
                                if (autosar.DicElements == null)
                                {
                                    autosar.DicElements = new Dictionary<AutosarPackages.ElementTypes, List<ArxmlElement>>();
                                }

                                if (!autosar.DicElements.ContainsKey(eType))
                                {
                                    // The list for a kind is created on the first element of that
                                    // kind, so a kind with no elements has no key. The conversion
                                    // checks ContainsKey before reading.
                                    autosar.DicElements[eType] = new List<ArxmlElement>();
                                }
                                // Every element is kept per type, including duplicates. Conversion
                                // iterates these lists, so a duplicated cluster or ECU is
                                // processed twice.
                                autosar.DicElements[eType].Add(xmlArxmlMessage);

                                // Same defensive re-creation for the path table that all reference
                                // lookups read.
                                if (autosar.DicPathElements == null)
                                {
                                    autosar.DicPathElements = new Dictionary<string, ArxmlElement>();
                                }

                                // When two elements share a path, the first one loaded wins every
                                // reference lookup.
                                if (!autosar.DicPathElements.ContainsKey(xmlArxmlMessage.Path))
                                {
                                    autosar.DicPathElements[xmlArxmlMessage.Path] = xmlArxmlMessage;
                                }
                                else
                                {
                                    // The second element under the same path is logged and stays
                                    // unreachable through references, although it remains in the
                                    // per-kind list.
                                    LogFile.LogErr(string.Format("存在重复路径{0}", xmlArxmlMessage.Path));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // An exception here stops this package's remaining children. Elements already
                // registered stay in the tables.
                LogFile.LogErr(err.ToString());
                return;
            }
        }

        //AUTOSAR/AR-PACKAGES/AR-PACKAGE/ELEMENTS/ECU-INSTANCE
        public ArxmlElement GetArxmlElement(XmlNode nodeArxmlElement, string strParentPath, AutosarPackages.ElementTypes t, AutosarPackages autosar)
        {
            // Creates the class that matches t, sets its kind, name and path, then lets the typed
            // Analysis parse the node. Cluster and ECU parsers also receive autosar because they
            // write the shared port, port-reference and PDU-triggering tables while parsing. Any
            // exception is logged and gives null.
            try
            {
                //CAN-FRAME
                if (t == AutosarPackages.ElementTypes.Message)
                {
                    // A CAN frame stores its length, its description and its PDU-to-frame
                    // mappings. GetMessages and GetSignals read these fields.
                    CanFrameElement arxmlMessageElement = new CanFrameElement();
                    arxmlMessageElement.ElementType = t;
                    arxmlMessageElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlMessageElement.Path = strParentPath + "/" + arxmlMessageElement.Name;
                    arxmlMessageElement.Analysis(nodeArxmlElement);

                    return arxmlMessageElement;
                }
                else if (t == AutosarPackages.ElementTypes.Signal)
                {
                    // An I-SIGNAL stores its bit length, its description, its base-type reference
                    // and its system-signal reference.
                    ISignalElement arxmlElement = new ISignalElement();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement);

                    return arxmlElement;
                }
                else if (t == AutosarPackages.ElementTypes.ISignalIPdu)
                {
                    // An I-SIGNAL-I-PDU stores its signal mappings and, when it sits in a
                    // container, its header ID.
                    ISignalIPduElement arxmlElement = new ISignalIPduElement();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement);

                    return arxmlElement;
                }
                else if (t == AutosarPackages.ElementTypes.CanCluster)
                {
                    // Cluster parsing also indexes the signal port references and the PDU
                    // triggerings of each physical channel in autosar.
                    CanClusterElement arxmlElement = new CanClusterElement();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    // GetCanPhysicalChannel builds channel and PDU-triggering paths from this
                    // Path, so it has to be assigned before Analysis runs.
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement, autosar);

                    return arxmlElement;
                }
                else if (t == AutosarPackages.ElementTypes.SystemSignal)
                {
                    // A system signal stores only its compu-method reference. It is the middle hop
                    // between an I-SIGNAL and its scaling.
                    SystemSignalElement arxmlElement = new SystemSignalElement();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement);

                    return arxmlElement;
                }
                else if (t == AutosarPackages.ElementTypes.CompuMethod)
                {
                    // A compu method stores its unit reference, its category and its
                    // internal-to-physical scales.
                    CompuMethodElement arxmlElement = new CompuMethodElement();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement);

                    return arxmlElement;
                }
                else if (t == AutosarPackages.ElementTypes.Unit)
                {
                    // A unit stores its display name, which becomes the signal unit.
                    UnitElement arxmlElement = new UnitElement();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement);

                    return arxmlElement;
                }
                else if (t == AutosarPackages.ElementTypes.ECU)
                {
                    // An ECU parser registers every communication port it finds in the model's
                    // port tables.
                    EcuInstanceElement arxmlElement = new EcuInstanceElement();
                    arxmlElement.ElementType = t;
                    // Each comm port copies this Name as its EcuName during Analysis, so the name
                    // must be set first.
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement, autosar);

                    return arxmlElement;
                }
                else if (t == AutosarPackages.ElementTypes.ContainerIPdu)
                {
                    // A container PDU stores its header type, its length and its contained
                    // PDU-triggering references.
                    ContainerIPduElement arxmlElement = new ContainerIPduElement();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement);

                    return arxmlElement;
                }
                else if (t == AutosarPackages.ElementTypes.SecuredIPdu)
                {
                    // A secured PDU stores its length, its payload reference and its header ID.
                    SecuredIPduElement arxmlElement = new SecuredIPduElement();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    arxmlElement.Analysis(nodeArxmlElement);

                    return arxmlElement;
                }
                else
                {
                    // Other recognised types keep only name, type and path. Items stays empty
                    // because SplitArxmlElement is not called for them.
                    ArxmlElement arxmlElement = new ArxmlElement();
                    // A new empty tree is set explicitly so that GetNodeValue on these base
                    // elements returns an empty string rather than failing.
                    arxmlElement.Items = new XmlNodeItem();
                    arxmlElement.ElementType = t;
                    arxmlElement.Name = GetNodeName(nodeArxmlElement);
                    arxmlElement.Path = strParentPath + "/" + arxmlElement.Name;

                    return arxmlElement;
                }

            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return null;
            }
        }

        //AUTOSAR/AR-PACKAGES/AR-PACKAGE/ELEMENTS/ECU-INSTANCE
        public string GetNodeName(XmlNode node)
        {
            // Returns an empty name for a null node or a node without children, without logging.
            string strName = string.Empty;
            try
            {
                if (node == null || node.ChildNodes.Count <= 0)
                {
                    return strName;
                }

                // Only the first SHORT-NAME child is taken. Returns empty when there is none,
                // which then yields paths like "/Pkg/".
                foreach (XmlNode xmlNode in node.ChildNodes)
                {
                    // Only direct children are examined, and the name match is case-sensitive.
                    // InnerText joins all descendant text, so a SHORT-NAME holding markup yields
                    // that markup's combined text.
                    if (xmlNode.Name.Equals(ARXML_SHORT_NAME))
                    {
                        strName = xmlNode.InnerText;
                        break;
                    }
                }

                return strName;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return strName;
            }
        }

        /// <summary>
        /// Attributes and each child's inner text are stored flat by name. A later sibling with the
        /// same name overwrites the earlier value, and the full tree is still kept in ListItems.
        /// </summary>
        private void SplitArxmlElement(XmlNode node, XmlNodeItem item)
        {
            // Recursive. Each child gets a name-and-subtree tuple in ListItems and is split into
            // its own XmlNodeItem, so the whole subtree is mirrored in both flattened and ordered
            // form.
            try
            {
                //属性
                if (node.Attributes != null)
                {
                    // Attributes such as DEST are stored under their own names at the node's
                    // level, next to the child texts.
                    foreach (XmlAttribute attribute in node.Attributes)
                    {
                        item.DicValues[attribute.Name] = attribute.Value;
                    }
                }

                //节点
                if (node.ChildNodes != null)
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        // SHORT-NAME is skipped because the name is already held on the element
                        // itself.
                        if (childNode.Name.Equals(ARXML_SHORT_NAME))
                        {
                            continue;
                        }

                        //自身数据
                        if (!string.IsNullOrEmpty(childNode.InnerText))
                        {
                            // A child with nested elements stores its descendants' concatenated
                            // text. For example, a COMPU-NUMERATOR with V 0 and V 1 would store
                            // "01" here, while each V keeps its own value one level down.
                            item.DicValues[childNode.Name] = childNode.InnerText;
                        }

                        //子数据
                        Tuple<string, XmlNodeItem> tTmep = new Tuple<string, XmlNodeItem>(childNode.Name, new XmlNodeItem());
                        // Text nodes are children too. A leaf element's value therefore also
                        // appears under the key "#text" in that leaf's own subtree.
                        item.ListItems.Add(tTmep);

                        SplitArxmlElement(childNode, tTmep.Item2);
                    }
                }
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return;
            }
        }

        /// <summary>
        /// The second phase of LoadXml, and it can also be called with a model built elsewhere. A
        /// null model or a model with no elements at all leaves garravex unchanged.
        /// </summary>
        public void AutosarToGarravex(AutosarPackages autosar, GARRAVEX garravex)
        {
            try
            {
                //没有CAN通讯条件 不解析
                if (autosar == null || autosar.DicElements == null || autosar.DicElements.Count <= 0)
                {
                    // Returns before any list in garravex is touched, so earlier contents remain.
                    return;
                }

                // Messages are filled before nodes. The two steps are independent and each
                // overwrites its own GARRAVEX list.
                SetGARRAVEXMessage(autosar, garravex);

                SetNetworkNode(autosar, garravex);
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Collects messages cluster by cluster, variant by variant and channel by channel, so the
        /// final list follows document order. When no CAN cluster was loaded it returns before the
        /// assignment, leaving garravex.messages as it was.
        /// </summary>
        public void SetGARRAVEXMessage(AutosarPackages autosar, GARRAVEX garravex)
        {
            try
            {
                List<ArxmlElement> listItem = new List<ArxmlElement>();
                // The CanCluster key exists only if at least one CAN-CLUSTER element was loaded.
                if (autosar.DicElements.ContainsKey(AutosarPackages.ElementTypes.CanCluster))
                {
                    listItem = autosar.DicElements[AutosarPackages.ElementTypes.CanCluster];
                }

                if (listItem.Count <= 0)
                {
                    return;
                }

                List<GARRAVEXMessage> listGarravexMessage = new List<GARRAVEXMessage>();

                int nCount = listItem.Count;
                for (int iItem = 0; iItem < nCount; iItem++)
                {
                    // A cluster object of another class, or one with no variants, is skipped. Its
                    // FD flag is then not considered either.
                    CanClusterElement fileCan = listItem[iItem] as CanClusterElement;
                    if (fileCan == null || fileCan.CanClusterVariants == null || fileCan.CanClusterVariants.Count <= 0)
                    {
                        continue;
                    }

                    foreach (CanClusterConditional canClusterConditional in fileCan.CanClusterVariants)
                    {
                        // Variants without physical channels contribute nothing and are skipped
                        // without logging.
                        if (canClusterConditional.PhysicalChannels == null || canClusterConditional.PhysicalChannels.Count <= 0)
                        {
                            continue;
                        }

                        // Calls the channel-list overload. It in turn calls the frame-triggering
                        // overload for each channel.
                        List<GARRAVEXMessage> listMessageTemp = GetMessages(autosar, canClusterConditional.PhysicalChannels);
                        if (listMessageTemp.Count > 0)
                        {
                            listGarravexMessage.AddRange(listMessageTemp);
                        }
                    }

                    // One CAN-FD cluster is enough to set the FD bit. It is only ever ORed in and
                    // never cleared here.
                    if (fileCan.IsCanFD)
                    {
                        garravex.CanFD |= 0x1;
                    }
                }

                // The message list is replaced, not merged, so messages from a previous load are
                // discarded.
                garravex.messages = listGarravexMessage;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Builds the node list from ECU-INSTANCE names alone; ports and connectors are not
        /// consulted. With no ECU elements it returns before assigning, so garravex.Nodes keeps its
        /// previous value.
        /// </summary>
        public void SetNetworkNode(AutosarPackages autosar, GARRAVEX garravex)
        {
            try
            {
                List<ArxmlElement> listItem = new List<ArxmlElement>();
                if (autosar.DicElements.ContainsKey(AutosarPackages.ElementTypes.ECU))
                {
                    listItem = autosar.DicElements[AutosarPackages.ElementTypes.ECU];
                }

                if (listItem.Count <= 0)
                {
                    return;
                }

                List<NetworkNode> listNode = new List<NetworkNode>();
                int nCount = listItem.Count;

                // ECU names are deduplicated, and empty names are skipped, so each node appears
                // once in order of first occurrence.
                Dictionary<string, bool> dicFind = new Dictionary<string, bool>();

                //获取所有通讯节点
                for (int iItem = 0; iItem < nCount; iItem++)
                {
                    // Every element in the ECU list was created as an EcuInstanceElement by
                    // GetArxmlElement, so the cast matches the loader's output.
                    EcuInstanceElement fileEcuInstance = listItem[iItem] as EcuInstanceElement;
                    if (string.IsNullOrWhiteSpace(fileEcuInstance.Name) || dicFind.ContainsKey(fileEcuInstance.Name))
                    {
                        continue;
                    }

                    dicFind[fileEcuInstance.Name] = true;

                    // The node gets only the ECU's short name. Example: ECUs named A, B, A give
                    // the nodes A and B, in that order.
                    NetworkNode node = new NetworkNode(fileEcuInstance.Name);
                    listNode.Add(node);
                }

                // Assigned even when every ECU had a blank name, which replaces Nodes with an
                // empty list.
                garravex.Nodes = listNode;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// Collects messages from every channel of one cluster variant, in channel order.
        /// </summary>
        public List<GARRAVEXMessage> GetMessages(AutosarPackages autosar, List<CanPhysicalChannel> listItem)
        {
            // Created before the try block so that messages gathered before an exception are still
            // returned.
            List<GARRAVEXMessage> listGarravexMessage = new List<GARRAVEXMessage>();
            try
            {
                int nCount = listItem.Count;
                for (int iItem = 0; iItem < nCount; iItem++)
                {
                    // Channels without frame triggerings are skipped. ISignalTriggerings and
                    // PduTriggerings were already used during loading to fill the shared tables.
                    CanPhysicalChannel canPhysicalChannel = listItem[iItem];
                    if (canPhysicalChannel.FrameTriggerings == null || canPhysicalChannel.FrameTriggerings.Count <= 0)
                    {
                        continue;
                    }

                    // The result keeps channel order and, within a channel, triggering order.
                    List<GARRAVEXMessage> garravexMessages = GetMessages(autosar, canPhysicalChannel.FrameTriggerings);

                    if (garravexMessages.Count > 0)
                    {
                        listGarravexMessage.AddRange(garravexMessages);
                    }
                }

                return listGarravexMessage;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return listGarravexMessage;
            }
        }

        /// <summary>
        /// Turns each CAN frame triggering into one message. The ID and addressing come from the
        /// triggering, the name, length, comment and signals from the referenced CAN-FRAME, and the
        /// transmitter from the triggering's frame ports. A frame triggered on two channels yields
        /// two messages.
        /// </summary>
        public List<GARRAVEXMessage> GetMessages(AutosarPackages autosar, List<CanFrameTriggering> listItem)
        {
            List<GARRAVEXMessage> listGarravexMessage = new List<GARRAVEXMessage>();
            try
            {
                int nCount = listItem.Count;
                for (int iItem = 0; iItem < nCount; iItem++)
                {
                    CanFrameTriggering frameTriggering = listItem[iItem];
                    // A triggering whose FRAME-REF does not resolve to a CAN-FRAME produces no
                    // message.
                    CanFrameElement frameElement = autosar.FindCanFrameElement(frameTriggering.FramRef, AutosarPackages.ElementTypes.Message);

                    if (frameElement == null)
                    {
                        continue;
                    }

                    uint nIdentifier = 0;
                    // The identifier is parsed as decimal. Text that fails to parse gives ID 0.
                    uint.TryParse(frameTriggering.Identifier, out nIdentifier);

                    // A new message per triggering. Fields that are not set below keep their
                    // GARRAVEXMessage defaults.
                    GARRAVEXMessage garravexMessage = new GARRAVEXMessage();
                    garravexMessage.nMessage_Id = nIdentifier;
                    // The message name is the frame's short name, not the triggering's, so two
                    // triggerings of one frame produce two messages with the same name.
                    garravexMessage.Name = frameElement.Name;

                    // Any addressing mode other than EXTENDED (case-insensitive), including an
                    // empty one, is treated as a standard frame.
                    garravexMessage.nFrame = (byte)(frameTriggering.CanAddressingMode.ToUpper().Equals("EXTENDED") ? 1 : 0);

                    //Transmitter
                    SetMessageTransmitter(frameTriggering, autosar, garravexMessage);


                    //vSignals
                    int nBSize = 0;
                    // The signals come from every PDU mapped into the frame. When there are none,
                    // vSignals keeps its default instead of being set to an empty list.
                    List<GARRAVEXSignal> garravexSignals = GetSignals(autosar, frameElement);
                    if (garravexSignals.Count > 0)
                    {
                        garravexMessage.vSignals = garravexSignals;
                    }

                    // The frame length comes from FRAME-LENGTH in bytes. The byte cast keeps only
                    // the low 8 bits, so 300 would become 44.
                    int.TryParse(frameElement.Len, out nBSize);

                    // FRAME-LENGTH text that fails to parse leaves nBSize at 0, so the message
                    // size becomes 0.
                    garravexMessage.bSize = (byte)nBSize;

                    //MsgComment
                    garravexMessage.MsgComment = frameElement.Desc;

                    // Added even without signals or a transmitter, as long as the frame reference
                    // resolved.
                    listGarravexMessage.Add(garravexMessage);
                }

                return listGarravexMessage;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return listGarravexMessage;
            }
        }

        //发送节点
        public void SetMessageTransmitter(CanFrameTriggering canFrameTriggering, AutosarPackages autosar, GARRAVEXMessage msg)
        {
            // The transmitter is taken from an ECU port reached through the triggering's
            // FRAME-PORT-REF list. A missing list, an unresolved path or a port that is not OUT
            // all leave msg.Transmitter untouched.
            try
            {
                if (canFrameTriggering.FramePortRefs == null || canFrameTriggering.FramePortRefs.Count <= 0)
                {
                    return;
                }

                //暂时统一取第一个
                ArxmlRef framePortRefs = canFrameTriggering.FramePortRefs[0];

                // The reference must carry DEST FRAME-PORT, and its text must equal a port path
                // built from the ECU path, the connector name and the port name.
                EcuCommPort ecuCommPort = autosar.FindEcuCommPort(framePortRefs, AutosarPackages.CommPortTypes.FramePort);

                if (ecuCommPort == null)
                {
                    return;
                }

                // Only a port whose direction is OUT names the transmitter. Otherwise Transmitter
                // keeps its default.
                if (ecuCommPort.CommDirectionType != AutosarPackages.CommDirectionTypes.Out)
                {
                    return;
                }

                // EcuName was copied from the owning ECU's short name when the port was parsed, so
                // this is the ECU's name and not the port's.
                msg.Transmitter = ecuCommPort.EcuName;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
            }
        }

        /// <summary>
        /// A frame can carry several PDUs. Their signals are concatenated in mapping order, and
        /// container PDUs are expanded into a multiplexed layout.
        /// </summary>
        public List<GARRAVEXSignal> GetSignals(AutosarPackages autosar, CanFrameElement msgElement)
        {
            // Created outside the try block so that signals gathered from earlier PDUs survive an
            // exception in a later one.
            List<GARRAVEXSignal> listGarravexSignal = new List<GARRAVEXSignal>();

            try
            {
                // Mappings are visited in the order Analysis stored them, which is document order
                // within PDU-TO-FRAME-MAPPINGS.
                int nCount = msgElement.PduToFrameMappings.Count;
                for (int iItem = 0; iItem < nCount; iItem++)
                {
                    PduToFrameMapping itemPduMapping = msgElement.PduToFrameMappings[iItem];
                    List<GARRAVEXSignal> garravexSignals = new List<GARRAVEXSignal>();
                    // The kind comes from the PDU-REF's DEST attribute. The container branch is
                    // therefore chosen by what the reference says, not by the class of the element
                    // it points to.
                    if (itemPduMapping.PduRef.ElementType == AutosarPackages.ElementTypes.ContainerIPdu)
                    {
                        garravexSignals = GetContainerIPduSignals(autosar, itemPduMapping, msgElement.Name);
                    }
                    else
                    {
                        // Any other DEST goes through the I-SIGNAL-I-PDU lookup. That lookup
                        // requires DEST I-SIGNAL-I-PDU, so other PDU kinds, for example NM-PDU,
                        // yield no signals.
                        garravexSignals = GetSignals(autosar, itemPduMapping.PduRef);
                    }

                    if (garravexSignals.Count > 0)
                    {
                        // Signals from several PDUs are appended without adjusting their start
                        // bits, so each signal keeps its position relative to its own PDU.
                        listGarravexSignal.AddRange(garravexSignals);
                    }
                }

                return listGarravexSignal;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return listGarravexSignal;
            }
        }

        /// <summary>
        /// Builds a multiplexed layout for a CONTAINER-I-PDU. It emits optional header ID and
        /// length signals first, then the signals of each PDU reached through
        /// CONTAINED-PDU-TRIGGERING-REF, shifted by the header size and tagged with that PDU's
        /// header ID as the multiplexer value.
        /// </summary>
        public List<GARRAVEXSignal> GetContainerIPduSignals(AutosarPackages autosar, PduToFrameMapping itemPduMapping, string strMsgName)
        {
            List<GARRAVEXSignal> listGarravexSignal = new List<GARRAVEXSignal>();
            try
            {
                // PduRef already carried DEST CONTAINER-I-PDU to reach this method, so only the
                // path can still fail here.
                ContainerIPduElement containerIPduElement = autosar.FindContainerIPduElement(itemPduMapping.PduRef, AutosarPackages.ElementTypes.ContainerIPdu);

                if (containerIPduElement == null || containerIPduElement.ContainedPduTriggeringRefs == null || containerIPduElement.ContainedPduTriggeringRefs.Count <= 0)
                {
                    // A container without contained references yields no signals at all, not even
                    // header signals.
                    return listGarravexSignal;
                }

                // Stays 0 for NO-HEADER containers, so contained signals are not shifted and no
                // multiplexer is created.
                uint nCountLen = 0;

                // Stays null without a header. GetSignals then emits plain, non-multiplexed
                // signals for every contained PDU.
                GARRAVEXSignal containerHeadSignalId = null;
                if (containerIPduElement.HeaderType == AutosarPackages.HeaderTypes.ShortHeader || containerIPduElement.HeaderType == AutosarPackages.HeaderTypes.LongHeader)
                {
                    // The short header has a 24-bit ID plus an 8-bit length, 32 bits in total. The
                    // long header has a 32-bit ID plus a 32-bit length, 64 bits in total.
                    // nCountLen is the full header size added to every contained signal's start
                    // position.
                    uint nHeadLen = 24;
                    nCountLen = 32;
                    if (containerIPduElement.HeaderType == AutosarPackages.HeaderTypes.LongHeader)
                    {
                        nHeadLen = 32;
                        nCountLen = 64;
                    }
                    // Named after the frame, for example Frame1_Header_ID. Contained signals store
                    // this name as the key of their multiplexor value.
                    containerHeadSignalId = new GARRAVEXSignal();
                    containerHeadSignalId.strName = strMsgName + "_Header_ID";
                    // "M" marks the header ID as the multiplexer switch. Contained signals refer
                    // to it by name with "m" and their own header ID.
                    containerHeadSignalId.MultiplexerType = "M";
                    containerHeadSignalId.CtrlType = GARRAVEX.CtrlSignalType.Control;
                    // The Motorola start bit 7 is the most significant bit of byte 0, so the ID
                    // occupies the first bytes of the PDU.
                    containerHeadSignalId.iStartBit = 0x7U;
                    // Order 0 together with the Motorola endian type is fixed for both header
                    // signals, whatever byte order the contained PDUs use.
                    containerHeadSignalId.Order = 0;
                    containerHeadSignalId.EndianType = BmsEnum.EndianTypes.Motorola;
                    // Both header signals are marked signed. SetMaxinumAndMininum therefore takes
                    // its signed branch for them.
                    containerHeadSignalId.IsSigned = true;                    
                    containerHeadSignalId.ValueType = BmsEnum.ValueTypes.Signed;
                    containerHeadSignalId.iLength = nHeadLen;

                    // Computes the range from the header length. The factor and offset in that
                    // calculation are the signal's defaults, because no compu method is looked up
                    // for header signals.
                    SetMaxinumAndMininum(containerHeadSignalId);

                    // Added before any contained signal, so the header ID is the first signal of
                    // the message.
                    listGarravexSignal.Add(containerHeadSignalId);

                    // The DLC signal has no MultiplexerType or CtrlType set, so it is always
                    // present rather than switched by the ID.
                    GARRAVEXSignal containerHeadSignalDlc = new GARRAVEXSignal();

                    containerHeadSignalDlc.strName = strMsgName + "_Header_DLC";
                    // Example for the short header: 7 + 24 = 31.
                    containerHeadSignalDlc.iStartBit = containerHeadSignalId.iStartBit + containerHeadSignalId.iLength;
                    containerHeadSignalDlc.Order = 0;
                    containerHeadSignalDlc.EndianType = BmsEnum.EndianTypes.Motorola;
                    containerHeadSignalDlc.IsSigned = true;
                    containerHeadSignalDlc.ValueType = BmsEnum.ValueTypes.Signed;
                    // Short header: 32 - 24 = 8 bits. Long header: 64 - 32 = 32 bits.
                    containerHeadSignalDlc.iLength = nCountLen - nHeadLen;

                    SetMaxinumAndMininum(containerHeadSignalDlc);

                    // With both header signals in place, the list starts with the ID and the DLC,
                    // followed by the contained signals in reference order.
                    listGarravexSignal.Add(containerHeadSignalDlc);
                }

                int nCount = containerIPduElement.ContainedPduTriggeringRefs.Count;
                for (int iItem = 0; iItem < nCount; iItem++)
                {
                    // References are processed in document order. The same contained PDU
                    // referenced twice is emitted twice.
                    ArxmlRef itemRef = containerIPduElement.ContainedPduTriggeringRefs[iItem];
                    // Only references whose DEST is PDU-TRIGGERING and whose path was registered
                    // while loading a physical channel resolve here.
                    PduTriggering pduTriggering = autosar.FindPduTriggering(itemRef);
                    if (pduTriggering == null)
                    {
                        continue;
                    }

                    // The branch is chosen by the DEST of the triggering's I-PDU-REF. Kinds other
                    // than I-SIGNAL-I-PDU and SECURED-I-PDU are ignored.
                    if (pduTriggering.IPduRef.ElementType == AutosarPackages.ElementTypes.ISignalIPdu)
                    {
                        // Example with a short header: a contained PDU whose header ID is "0x10"
                        // gives signals multiplexed on value 16, each with 32 added to its start
                        // bit.
                        List<GARRAVEXSignal> garravexSignals = GetSignals(autosar, pduTriggering.IPduRef, containerHeadSignalId, nCountLen);
                        if (garravexSignals != null && garravexSignals.Count > 0)
                        {
                            listGarravexSignal.AddRange(garravexSignals);
                        }
                    }
                    else if (pduTriggering.IPduRef.ElementType == AutosarPackages.ElementTypes.SecuredIPdu)
                    {
                        //暂时理解，相当于SD变量
                        SecuredIPduElement itemSecuredIPdu = autosar.FindSecuredIPduElement(pduTriggering.IPduRef, AutosarPackages.ElementTypes.SecuredIPdu);

                        // A secured PDU is unwrapped to its payload PDU, but its own header ID is
                        // what selects it in the container. That is why HeaderId is passed
                        // explicitly.
                        if (itemSecuredIPdu != null && itemSecuredIPdu.PayloadRef != null)
                        {
                            // The PAYLOAD-REF must carry DEST PDU-TRIGGERING and a registered
                            // triggering path, and that triggering must point at an
                            // I-SIGNAL-I-PDU. A payload of any other kind contributes nothing.
                            PduTriggering pduTriggering2 = autosar.FindPduTriggering(itemSecuredIPdu.PayloadRef);
                            if (pduTriggering2 != null && pduTriggering2.IPduRef.ElementType == AutosarPackages.ElementTypes.ISignalIPdu)
                            {
                                // The secured PDU's header ID overrides the payload PDU's own. If
                                // the secured PDU has none, GetSignals falls back to the payload
                                // PDU's header ID.
                                List<GARRAVEXSignal> garravexSignals = GetSignals(autosar, pduTriggering2.IPduRef, containerHeadSignalId,nCountLen, itemSecuredIPdu.HeaderId);
                                if (garravexSignals != null && garravexSignals.Count > 0)
                                {
                                    listGarravexSignal.AddRange(garravexSignals);
                                }
                            }
                        }
                    }
                }

                // Returns header signals even if no contained PDU resolved, so a message can end
                // up with only the two header signals.
                return listGarravexSignal;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return listGarravexSignal;
            }
        }

        /// <summary>
        /// ctrlSig, nHeaderLen and strHeaderId only apply inside a container. With the defaults,
        /// the signals are plain, unshifted and not multiplexed.
        /// </summary>
        public List<GARRAVEXSignal> GetSignals(AutosarPackages autosar, ArxmlRef PduRef, GARRAVEXSignal ctrlSig = null,uint nHeaderLen = 0, string strHeaderId ="")
        {
            // Resolves an I-SIGNAL-I-PDU and emits one signal per mapping whose I-SIGNAL resolves.
            // Each signal gets its name, comment, position, byte order, length, sign, unit,
            // scaling, value range and receivers.
            List<GARRAVEXSignal> listGarravexSignal = new List<GARRAVEXSignal>();
            try
            {
                // PduRef must carry DEST I-SIGNAL-I-PDU. For a PDU of any other kind this lookup
                // fails and the list stays empty.
                ISignalIPduElement signalIPduElement = autosar.FindISignalIPduElement(PduRef, AutosarPackages.ElementTypes.ISignalIPdu);

                // A PDU without mappings gives an empty list, with nothing logged.
                if (signalIPduElement == null || signalIPduElement.ISignalToIPduMappings == null || signalIPduElement.ISignalToIPduMappings.Count <= 0)
                {
                    return listGarravexSignal;
                }

                // Holds the multiplexer value as decimal text. It stays empty when no header ID is
                // known, in which case multiplexed signals get an empty MultiplexerValue.
                string strHexHeadId = string.Empty;

                // A whitespace-only override counts as absent, so the PDU's own header ID from
                // CONTAINED-I-PDU-PROPS is used instead.
                string strHeaderIdSub = strHeaderId;
                // An explicit header ID (from a secured PDU) takes precedence over the PDU's own
                // CONTAINED-I-PDU-PROPS value.
                if (string.IsNullOrWhiteSpace(strHeaderId))
                {
                    strHeaderIdSub = signalIPduElement.HeaderId;
                }

                if (!string.IsNullOrWhiteSpace(strHeaderIdSub))
                {
                    // The header ID is read as hex with a 0x prefix and as decimal otherwise, and
                    // stored as a decimal string. Example: "0x1A" becomes "26", which is used as the
                    // multiplexer value.
                    if (strHeaderIdSub.StartsWith("0x") || strHeaderIdSub.StartsWith("0X"))
                    {
                        // Removes the two-character prefix before conversion. Example: "0x1A"
                        // becomes "1A".
                        strHeaderIdSub = strHeaderIdSub.Substring(2);
                        strHexHeadId = StrChg.HexStrToUInt(strHeaderIdSub).ToString();
                    }
                    else
                    {
                        uint nHeadId = 0;
                        // The decimal path trims surrounding whitespace first. " 42 " gives "42",
                        // while text that fails to parse, such as "abc", gives "0".
                        uint.TryParse(strHeaderIdSub.Trim(), out nHeadId);
                        strHexHeadId = nHeadId.ToString();
                    }
                }

                int nCount = signalIPduElement.ISignalToIPduMappings.Count;
                for (int iItem = 0; iItem < nCount; iItem++)
                {
                    ISignalToIPduMapping signalToIPduMapping = signalIPduElement.ISignalToIPduMappings[iItem];
                    //AUTOSAR/AR-PACKAGES/AR-PACKAGE/ELEMENTS/I-SIGNAL
                    ISignalElement iSignalElement = autosar.FindISignalElement(signalToIPduMapping.SigRef, AutosarPackages.ElementTypes.Signal);
                    // Mappings whose I-SIGNAL-REF does not resolve are skipped silently.
                    if (iSignalElement != null)
                    {
                        // A new signal per resolved mapping. Fields not set below keep their
                        // GARRAVEXSignal defaults.
                        GARRAVEXSignal garravexSignal = new GARRAVEXSignal();
                        // The signal name is the I-SIGNAL's short name, not the mapping's
                        // SHORT-NAME.
                        garravexSignal.strName = iSignalElement.Name;
                        // Comes from the I-SIGNAL's DESC as raw inner XML of its first child, so
                        // it may contain markup.
                        garravexSignal.strComment = iSignalElement.Desc;

                        // Multiplexing is applied only inside a container that has a header.
                        // Signals of PDUs in a NO-HEADER container keep their plain layout.
                        if (ctrlSig != null)
                        {
                            garravexSignal.MultiplexerType = "m";

                            garravexSignal.MultiplexerValue = strHexHeadId;
                            garravexSignal.CtrlType = GARRAVEX.CtrlSignalType.Multiplexed;
                            // The value is keyed by the switch signal's name, for example
                            // Frame1_Header_ID mapped to "16". This ties each multiplexed signal
                            // to the header ID signal of its own frame.
                            garravexSignal.DicMultiplexorValue[ctrlSig.strName] = strHexHeadId;
                        }

                        uint nBitPos = 0;
                        // START-POSITION text that fails to parse places the signal at bit 0.
                        uint.TryParse(signalToIPduMapping.SigPos, out nBitPos);

                        // Example: a signal at bit 3 in a short-header container ends up at bit 3
                        // + 32 = 35.
                        garravexSignal.iStartBit = nBitPos + nHeaderLen;

                        //Byte order of the signal. Possible values:
                        //0 = Motorola Inverted(Big endian)
                        //1 = Motorola Reverse = A advanced Motorola format, it is supported by Vector CANdb++DB Editor starting from version 5.0. Please use the GARRAVEX file version=”V5_0_0” in this case.
                        //2 = Motorola Sequential = A advanced Motorola format, it is supported by Vector CANdb++DB Editor starting from version 6.0. Please use the GARRAVEX file version=”V6_0_0” in this case.
                        //3 = Motorola LSB = A advanced Motorola format, it is supported by Vector CANdb++ DB Editor starting from version 7.0. Please use the GARRAVEX file version=”V7_0_0” in this case.
                        //4 = Motorola MSB, supported by Vector CANdb++ DB Editor starting from version 7.0. Please use the GARRAVEX file version= “V7_0_0” in this case.
                        //Note: The codes 1...4 are identical and serve the sake of compatibility. However, these are only supported by Vector CANdb++ DB Editor starting from version 5.0 and the GARRAVEX file version= “V5_0_0”.
                        //5 = Intel LSB = A advanced Intel format, it is supported by Vector CANdb++DB Editor starting from version 7.0. Please use the GARRAVEX file version=”V7_0_0” in this case.
                        //6 = Intel MSB, supported by Vector CANdb++ DB Editor starting from version 7.0. Please use the GARRAVEX file version=”V7_0_0” in this case.
                        //7 = Intel
                        //
                        //ARXML： 摩托罗拉格式、 站上站格式(packingByteOrder只有这两种，目前不确定是否有其他类型)
                        // 摩托罗拉格式对应 MOST-SIGNIFICANT-BYTE-LAST， 站上站格式对应MOST-SIGNIFICANT-BYTE-FIRST
                        garravexSignal.EndianType = (BmsEnum.EndianTypes)(signalToIPduMapping.Order.Equals("MOST-SIGNIFICANT-BYTE-LAST") ? 1 : 0);
                        // EndianType and Order use the same 0/1 mapping and must stay in step.
                        // MOST-SIGNIFICANT-BYTE-LAST gives 1, and any other or missing value gives
                        // 0.
                        garravexSignal.Order = (byte)(signalToIPduMapping.Order.Equals("MOST-SIGNIFICANT-BYTE-LAST") ? 1 : 0);
                        
                        // The I-SIGNAL's LENGTH in bits. Missing or unparsable text gives 0.
                        uint nLen = 0;
                        uint.TryParse(iSignalElement.Len, out nLen);
                        garravexSignal.iLength = nLen;

                        //获取DataType
                        //获取DataType4种 uint有无符号 boolean 浮点 float double
                        List<string> listTemp = iSignalElement.DataTypeRef.Path.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        // Example: the path /Types/uint8 splits into "Types" and "uint8", and the
                        // last part decides the sign. An unset DataTypeRef has an empty path,
                        // which gives an empty list and leaves IsSigned at its default.
                        if (listTemp != null && listTemp.Count > 0)
                        {
                            // Lower-casing makes "UINT8" and "uint8" behave alike. Only the start
                            // of the name is checked, so "float32" counts as float.
                            string strLast = listTemp.Last().ToLower();
                            if (strLast.StartsWith("sint"))
                            {
                                garravexSignal.IsSigned = true;
                            }
                            else if (strLast.StartsWith("uint"))
                            {
                                garravexSignal.IsSigned = false;
                            }
                            else if (strLast.StartsWith("boolean"))
                            {
                                garravexSignal.IsSigned = false;
                            }
                            else if (strLast.StartsWith("double"))
                            {
                                garravexSignal.IsSigned = true;
                                garravexSignal.DataFormat = 7;
                            }
                            else if (strLast.StartsWith("float"))
                            {
                                garravexSignal.IsSigned = true;
                                garravexSignal.DataFormat = 6;
                            }
                        }

                        // The path to scaling is I-SIGNAL, then SYSTEM-SIGNAL, then COMPU-METHOD.
                        // A missing link anywhere leaves the unit empty and factor/offset at their
                        // defaults.
                        CompuMethodElement itemCompu = FindCompuMethodElement(autosar, iSignalElement.SysSigRef);

                        //单位
                        garravexSignal.Unit = GetSignalUnit(autosar, itemCompu);

                        //因子、偏移
                        SetFactorAndOffset(itemCompu, garravexSignal);
                        
                        //取值范围
                        SetMaxinumAndMininum(garravexSignal);


                        //目标节点
                        SetReceiver(autosar, iSignalElement, garravexSignal);

                        // Added even when the unit, the scaling or the receivers could not be
                        // resolved. Those fields simply keep their defaults.
                        listGarravexSignal.Add(garravexSignal);
                    }
                }

                return listGarravexSignal;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return listGarravexSignal;
            }
        }

        private CompuMethodElement FindCompuMethodElement(AutosarPackages autosar, ArxmlRef sysSigRef)
        {
            // Two hops: the I-SIGNAL's SYSTEM-SIGNAL-REF leads to a SystemSignalElement, then its
            // COMPU-METHOD-REF to the compu method. A null at either hop gives null, and the
            // caller then keeps the default unit and scaling.
            try
            {
                SystemSignalElement systemSignalElement = autosar.FindSystemSignalElement(sysSigRef, AutosarPackages.ElementTypes.SystemSignal);

                if (systemSignalElement == null)
                {
                    return null;
                }

                // This calls the AutosarPackages lookup of the same name, not this private method.
                // Its parameter list differs, and it requires DEST COMPU-METHOD.
                return autosar.FindCompuMethodElement(systemSignalElement.CompuMethodRef, AutosarPackages.ElementTypes.CompuMethod);
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return null;
            }
        }

        private string GetSignalUnit(AutosarPackages autosar, CompuMethodElement compuMethodElement)
        {
            // Returns empty for a null compu method or an unresolved UNIT-REF, so a signal without
            // scaling also has no unit.
            string strUnit = string.Empty;
            try
            {
                if (compuMethodElement == null)
                {
                    return strUnit;
                }

                UnitElement unitElement = autosar.FindUnitElement(compuMethodElement.UnitRef, AutosarPackages.ElementTypes.Unit);

                if (unitElement == null)
                {
                    return strUnit;
                }
                // Empty when the unit element has no DISPLAY-NAME. The unit's short name is not
                // used as a fallback.
                strUnit = unitElement.DisplayName;
                return strUnit;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return strUnit;
            }
        }

        /// <summary>
        /// Only the first scale of the first COMPU-INTERNAL-TO-PHYS is used. That scale is read as
        /// phys = (n0 + n1*raw) / d, so offset = n0/d and factor = n1/d. Example: numerators 10 and
        /// 0.5 with denominator 2 give offset 5 and factor 0.25.
        /// </summary>
        private void SetFactorAndOffset(CompuMethodElement compuMethodElement, GARRAVEXSignal sig)
        {
            // Leaves the signal's factor and offset untouched on every early return. GetSignals
            // calls SetMaxinumAndMininum afterwards, so the range always uses whatever values
            // remain.
            try
            {
                if (compuMethodElement == null)
                {
                    return;
                }

                if (compuMethodElement.CompuInternalToPhys.Count <= 0)
                {
                    return;
                }

                // Only the first COMPU-SCALES block inside COMPU-INTERNAL-TO-PHYS is considered.
                // Any further blocks are ignored.
                CompuScales compuScales = compuMethodElement.CompuInternalToPhys.First();

                if (compuScales == null)
                {
                    return;
                }

                // A scale list with no entries throws from First() and is caught below, leaving
                // the defaults in place.
                CompuScale compuScale = compuScales.ListCompuScale.First();

                // Requires at least one denominator value and two numerator values. A compu method
                // whose rational coefficients have no COMPU-DENOMINATOR therefore leaves factor
                // and offset at their defaults.
                if (compuScale == null || compuScale.CompuRrationalCoeffs == null 
                    || compuScale.CompuRrationalCoeffs.CompuDenominator.Count < 1 
                    || compuScale.CompuRrationalCoeffs.CompuNumerator.Count < 2)
                {
                    return;
                }

                // Only the first denominator value is used, even if the list holds more.
                string strDenominator = compuScale.CompuRrationalCoeffs.CompuDenominator.First();

                //针对code文件，算因子 与 偏移
                //物理信号值=物理地址值*系数因子+偏移量
                //整数型=（以DEC表达）    y=（ax+b）/c  
                double d = 0;
                if (!double.TryParse(strDenominator, out d))
                {
                    return;
                }

                // A zero denominator leaves factor and offset unchanged rather than dividing by
                // zero.
                if (BTS.IsZero(d))
                {
                    return;
                }

                double dOffset = 0;

                // A first numerator that fails to parse ends here with neither offset nor factor
                // changed.
                if (!double.TryParse(compuScale.CompuRrationalCoeffs.CompuNumerator[0], out dOffset))
                {
                    return;
                }


                // The offset is written before the factor is parsed. If the second numerator fails
                // to parse, the new offset stays with the old factor.
                sig.dOffset = dOffset / d;

                double dFactor = 0;

                if (!double.TryParse(compuScale.CompuRrationalCoeffs.CompuNumerator[1], out dFactor))
                {
                    return;
                }

                // Example: numerators "10" and "0.5" with denominator "2" give factor 0.25 here,
                // after offset 5 was set above.
                sig.dFactor = dFactor / d;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return;
            }
        }

        private void SetReceiver(AutosarPackages autosar, ISignalElement elementSig, GARRAVEXSignal sig)
        {
            // Appends the names of every ECU that receives this I-SIGNAL through an I-SIGNAL port
            // with direction IN. The signal's path is used as the key into the port references
            // gathered from the signal triggerings.
            try
            {
                // Both tables start non-null in a new model, so this guards only against callers
                // that replaced them with null.
                if (autosar.DicPathPortRef == null || autosar.DicPathEcuCommPort == null)
                {
                    return;
                }

                // Receivers are looked up in DicPathPortRef by the signal element's path. Without
                // a matching entry, the receiver list is left as it was.
                if (string.IsNullOrWhiteSpace(elementSig.Path) || !autosar.DicPathPortRef.ContainsKey(elementSig.Path))
                {
                    return;
                }

                // Created only when a matching entry exists, so a signal without receivers keeps
                // its default Receiver value.
                if (sig.Receiver == null)
                {
                    sig.Receiver = new List<string>();
                }
                

                //列出入口
                foreach (ArxmlRef itemRef in autosar.DicPathPortRef[elementSig.Path])
                {
                    //输入端口
                    if (itemRef.CommPortType != AutosarPackages.CommPortTypes.ISignalPort || !autosar.DicPathEcuCommPort.ContainsKey(itemRef.Path))
                    {
                        // Skips references whose DEST is not I-SIGNAL-PORT and references whose
                        // path names no registered port.
                        continue;
                    }

                    // Indexing is safe here because the ContainsKey check above just passed.
                    EcuCommPort itemPort = autosar.DicPathEcuCommPort[itemRef.Path];
                    // Only I-SIGNAL ports with direction IN count as receivers. Names are appended
                    // without removing duplicates.
                    if (itemPort.CommPortType != AutosarPackages.CommPortTypes.ISignalPort || itemPort.CommDirectionType != AutosarPackages.CommDirectionTypes.In)
                    {
                        continue;
                    }

                    // Example: an I-SIGNAL triggered on two channels, each with an IN port on the
                    // ECU named Rx1, adds Rx1 twice.
                    sig.Receiver.Add(itemPort.EcuName);
             
                }
              
                
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return;
            }
        }

        /// <summary>
        /// The raw range comes from the bit length and is then mapped through factor and offset.
        /// Example for unsigned: 8 bits gives 0..255, and with factor 0.25 and offset 5 that
        /// becomes 5..68.75.
        /// </summary>
        private void SetMaxinumAndMininum(GARRAVEXSignal sig)
        {
            // Starts from the raw bit range of the signal's length, then applies the current
            // factor and offset. It must therefore run after SetFactorAndOffset, as GetSignals
            // does.
            try
            {
                //按位长算最大最小
                if (sig.IsSigned)
                {
                    //有正负数
                     int nsub = (int)Math.Max(64-sig.iLength-1,0);
                    // Example for 8 bits: shifting all ones right by 7 and back left by 7 clears
                    // the low 7 bits, and the Int64 cast reads the result as -128.
                    sig.dMininum = (Int64)(UInt64.MaxValue >> (int)(sig.iLength - 1) << (int)(sig.iLength - 1));
                    sig.dMaxinum = UInt64.MaxValue >> nsub;
                }
                else
                {
                    //无正负数
                    sig.dMininum = 0;

                    // Example: 12 bits give nsub 52, so the maximum is all ones shifted right by
                    // 52, which is 4095.
                    int nsub = 0;
                    // At 64 bits or more no shift is applied, so the maximum is the full UInt64
                    // range. A shift of 64 would otherwise be taken modulo 64 and give the wrong
                    // result.
                    if (sig.iLength < 64)
                    {
                        nsub = 64 - (int)sig.iLength;
                    }
                    sig.dMaxinum = UInt64.MaxValue >> nsub;
                }

                // The scaling assumes a positive factor. A negative factor would swap which bound
                // is the larger one.
                sig.dMininum = sig.dMininum * sig.dFactor + sig.dOffset;
                // Example: the unsigned 8-bit range 0..255 with factor 0.25 and offset 5 becomes
                // 5..68.75.
                sig.dMaxinum = sig.dMaxinum * sig.dFactor + sig.dOffset;
            }
            catch (Exception err)
            {
                LogFile.LogErr(err.ToString());
                return;
            }
        }

        #endregion

        #region XML节点

        #region ARXML_REF

        /// <summary>
        /// A reference element's text and its DEST attribute. Path is the absolute path to match,
        /// and ElementType and CommPortType are both derived from the same DEST text, so one
        /// reference can be checked as either an element or a port reference.
        /// </summary>
        [System.Serializable]
        public class ArxmlRef
        {
            /// <summary>
            /// Matched case-sensitively against attribute names. An attribute written as "dest"
            /// would leave Dest empty.
            /// </summary>
            private const string ARXML_DEST = "DEST";

            #region Path

            /// <summary>
            /// Taken verbatim from the node's InnerText without trimming, so it must equal the
            /// built key character for character.
            /// </summary>
            private string _path = string.Empty;
            public string Path
            {
                get
                {
                    return _path;
                }
                set
                {
                    _path = value;
                }
            }
            #endregion

            #region Dest

            /// <summary>
            /// Defaults to empty text, which both derived kinds map to Undefine. A reference
            /// without DEST therefore fails every typed lookup, and FindPduTriggering rejects it
            /// too.
            /// </summary>
            private string _dest = string.Empty;
            public string Dest
            {
                get
                {
                    return _dest;
                }
                set
                {
                    _dest = value;
                }
            }
            #endregion

            #region ElementType

            public AutosarPackages.ElementTypes ElementType
            {
                get
                {
                    // The type is recomputed from the DEST attribute on every read. A reference
                    // without DEST is Undefine and fails every typed lookup.
                    return GetElementTypes(_dest);
                }
            }
            #endregion

            #region CommPortType
            /// <summary>
            /// Recomputed from DEST on every read, just like ElementType. Only FRAME-PORT,
            /// I-SIGNAL-PORT and I-PDU-PORT give a port kind.
            /// </summary>
            public AutosarPackages.CommPortTypes CommPortType
            {
                get
                {
                    return GetCommPortTypes(_dest);
                }
            }
            #endregion


            /// <summary>
            /// Used for default-valued fields. Such a reference has an empty path and DEST, so
            /// every Find method returns null for it.
            /// </summary>
            public ArxmlRef()
            {

            }

            /// <summary>
            /// Parses the node immediately. A null node, for example a missing FirstChild, leaves
            /// an empty reference instead of throwing.
            /// </summary>
            public ArxmlRef(XmlNode node)
            {
                Analysis(node);
            }

            //属性节点
            private void Analysis(XmlNode node)
            {
                // Sets Path first and then looks for DEST. A node without attributes still gets
                // its path but no kind.
                try
                {
                    if (node == null)
                    {
                        return;
                    }

                    // The reference text is the absolute path, for example "/Pkg/Elem", which is
                    // compared directly to the keys built while loading.
                    Path = node.InnerText;

                    //属性节点
                    if (node.Attributes == null || node.Attributes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlAttribute attribute in node.Attributes)
                    {
                        // Stops at the first DEST attribute. No other attributes of the reference
                        // element are kept.
                        if (attribute.Name.Equals(ARXML_DEST))
                        {
                            _dest = attribute.Value;
                            break;
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return;
                }
            }

        }

        #endregion

        #region ISignalToIPduMapping

        /// <summary>
        /// One I-SIGNAL-TO-I-PDU-MAPPING stored as raw text: its short name, PACKING-BYTE-ORDER,
        /// START-POSITION and the I-SIGNAL-REF. GetSignals parses the text when it builds a signal.
        /// </summary>
        [System.Serializable]
        public class ISignalToIPduMapping
        {
            #region Name
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region Order
            /// <summary>
            /// Compared in GetSignals against MOST-SIGNIFICANT-BYTE-LAST. Empty when the mapping
            /// has no PACKING-BYTE-ORDER, which gives byte-order value 0.
            /// </summary>
            private string _order = string.Empty;
            public string Order
            {
                get
                {
                    return _order;
                }
                set
                {
                    _order = value;
                }
            }
            #endregion

            #region SigRef
            /// <summary>
            /// Left as an empty reference when the mapping has no I-SIGNAL-REF. GetSignals then
            /// skips that mapping.
            /// </summary>
            private ArxmlRef _sigRef = new ArxmlRef();
            public ArxmlRef SigRef
            {
                get
                {
                    return _sigRef;
                }
                set
                {
                    _sigRef = value;
                }
            }
            #endregion

            #region SigPos
            /// <summary>
            /// START-POSITION as written. GetSignals parses it as a decimal bit position and adds
            /// the container header length.
            /// </summary>
            private string _sigPos = string.Empty;
            public string SigPos
            {
                get
                {
                    return _sigPos;
                }
                set
                {
                    _sigPos = value;
                }
            }
            #endregion

        }

        #endregion

        #region ISignalIPduElement

        /// <summary>
        /// An I-SIGNAL-I-PDU with its signal mappings and, when it is placed in a container, the
        /// header ID from CONTAINED-I-PDU-PROPS.
        /// </summary>
        [System.Serializable]
        public class ISignalIPduElement : ArxmlElement
        {

            private const string ARXML_SHORT_NAME = "SHORT-NAME";

            private const string ARXML_LENGTH = "LENGTH";

            private const string ARXML_I_SIGNAL_TO_PDU_MAPPINGS = "I-SIGNAL-TO-PDU-MAPPINGS";
            private const string ARXML_I_SIGNAL_TO_I_PDU_MAPPING = "I-SIGNAL-TO-I-PDU-MAPPING";
            private const string ARXML_PACKING_BYTE_ORDER = "PACKING-BYTE-ORDER";
            private const string ARXML_I_SIGNAL_REF = "I-SIGNAL-REF";
            private const string ARXML_START_POSITION = "START-POSITION";

            /// <summary>
            /// Only HEADER-ID-SHORT-HEADER and HEADER-ID-LONG-HEADER are read inside this block.
            /// </summary>
            private const string ARXML_CONTAINED_I_PDU_PROPS = "CONTAINED-I-PDU-PROPS";
            private const string ARXML_HEADER_ID_SHORT_HEADER = "HEADER-ID-SHORT-HEADER";
            private const string ARXML_HEADER_ID_LONG_HEADER = "HEADER-ID-LONG-HEADER";

            #region ISignalToPduMapping

            /// <summary>
            /// Appended in document order by Analysis. GetSignals emits signals in this same order.
            /// </summary>
            private List<ISignalToIPduMapping> _iSignalToIPduMappings = new List<ISignalToIPduMapping>();
            public List<ISignalToIPduMapping> ISignalToIPduMappings
            {
                get
                {
                    return _iSignalToIPduMappings;
                }
                set
                {
                    _iSignalToIPduMappings = value;
                }
            }

            #endregion

            #region Len
            /// <summary>
            /// LENGTH text as written, without parsing.
            /// </summary>
            private string _len = string.Empty;
            public string Len
            {
                get
                {
                    return _len;
                }
                set
                {
                    _len = value;
                }
            }
            #endregion

            #region HeaderId
            /// <summary>
            /// Raw header ID text such as "0x1A" or "26". GetSignals converts it into the decimal
            /// multiplexer value unless a secured PDU supplies its own ID.
            /// </summary>
            private string _headerId = string.Empty;
            public string HeaderId
            {
                get
                {
                    return _headerId;
                }
                set
                {
                    _headerId = value;
                }
            }
            #endregion

            /// <summary>
            /// A single pass over direct children. Mappings accumulate across passes because the
            /// list is appended to and never reset.
            /// </summary>
            public void Analysis(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        // Repeated LENGTH children overwrite each other, so the last one wins.
                        if (strName.Equals(ARXML_LENGTH))
                        {
                            Len = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_I_SIGNAL_TO_PDU_MAPPINGS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_I_SIGNAL_TO_I_PDU_MAPPING))
                                    {
                                        // Mappings without children come back null and are
                                        // dropped.
                                        ISignalToIPduMapping ISignalToIPduMapping = GetISignalToIPduMapping(nod2);
                                        if (ISignalToIPduMapping != null)
                                        {
                                            ISignalToIPduMappings.Add(ISignalToIPduMapping);
                                        }
                                    }
                                }
                            }
                        }
                        else if (strName.Equals(ARXML_CONTAINED_I_PDU_PROPS))
                        {
                            // Children of CONTAINED-I-PDU-PROPS other than the two header-ID
                            // elements are ignored.
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    // If both short and long header IDs are present, the one that
                                    // appears later wins.
                                    if (nod2.Name.Equals(ARXML_HEADER_ID_SHORT_HEADER) || nod2.Name.Equals(ARXML_HEADER_ID_LONG_HEADER))
                                    {
                                        HeaderId = nod2.InnerText;
                                    }
                                }
                            }
                        }  
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }

            /// <summary>
            /// Returns null for a childless node. Unknown children are ignored, and when a child
            /// name repeats, the last one wins.
            /// </summary>
            public ISignalToIPduMapping GetISignalToIPduMapping(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    ISignalToIPduMapping ISignalToIPduMapping = new ISignalToIPduMapping();
                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_SHORT_NAME))
                        {
                            ISignalToIPduMapping.Name = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_PACKING_BYTE_ORDER))
                        {
                            ISignalToIPduMapping.Order = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_START_POSITION))
                        {
                            ISignalToIPduMapping.SigPos = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_I_SIGNAL_REF))
                        {
                            // Replaces the empty default reference. If the mapping has no
                            // I-SIGNAL-REF, the default stays and the signal lookup fails.
                            ISignalToIPduMapping.SigRef = new ArxmlRef(nod1);
                        }
                    }
                    return ISignalToIPduMapping;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }
        }

        #endregion

        #region ContainerIPduElement
        /// <summary>
        /// A CONTAINER-I-PDU with its header type, its length and the references to the PDU
        /// triggerings of its contained PDUs.
        /// </summary>
        [System.Serializable]
        public class ContainerIPduElement : ArxmlElement
        {
            private const string ARXML_LENGTH = "LENGTH";
            private const string ARXML_HEADER_TYPE = "HEADER-TYPE";
            private const string ARXML_CONTAINED_PDU_TRIGGERING_REFS = "CONTAINED-PDU-TRIGGERING-REFS";
            private const string ARXML_CONTAINED_PDU_TRIGGERING_REF = "CONTAINED-PDU-TRIGGERING-REF";

            #region ContainedPduTriggeringRefs
            /// <summary>
            /// Each reference must carry DEST PDU-TRIGGERING and a path registered during channel
            /// parsing to resolve in GetContainerIPduSignals.
            /// </summary>
            private List<ArxmlRef> _containedPduTriggeringRefs = new List<ArxmlRef>();
            public List<ArxmlRef> ContainedPduTriggeringRefs
            {
                get
                {
                    return _containedPduTriggeringRefs;
                }
                set
                {
                    _containedPduTriggeringRefs = value;
                }
            }
            #endregion

            #region Len
            /// <summary>
            /// LENGTH text as written, without parsing.
            /// </summary>
            private string _len = string.Empty;
            public string Len
            {
                get
                {
                    return _len;
                }
                set
                {
                    _len = value;
                }
            }
            #endregion

            #region HeaderType

            /// <summary>
            /// Raw HEADER-TYPE text. It is converted on each read of HeaderType, so a changed value
            /// takes effect immediately.
            /// </summary>
            private string _headerType = string.Empty;

            public AutosarPackages.HeaderTypes HeaderType
            {
                get
                {
                    // Unknown or missing HEADER-TYPE text maps to NoHeader, so no header signals
                    // are generated.
                    return GetHeaderTypes(_headerType);
                }
            }
            #endregion


            /// <summary>
            /// A single pass over direct children. Children other than LENGTH, HEADER-TYPE and
            /// CONTAINED-PDU-TRIGGERING-REFS are ignored.
            /// </summary>
            public void Analysis(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_LENGTH))
                        {
                            Len = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_HEADER_TYPE))
                        {
                            _headerType = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_CONTAINED_PDU_TRIGGERING_REFS))
                        {
                            // A new list is created for each non-empty
                            // CONTAINED-PDU-TRIGGERING-REFS block, so a second block replaces the
                            // references from the first.
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                //PDU-REF
                                _containedPduTriggeringRefs = new List<ArxmlRef>();
                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_CONTAINED_PDU_TRIGGERING_REF))
                                    {
                                        // Only CONTAINED-PDU-TRIGGERING-REF children count, each
                                        // kept in document order.
                                        _containedPduTriggeringRefs.Add(new ArxmlRef(nod2));
                                    }
                                }
                            }                     
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }
        }

        #endregion

        #region SecuredIPduElement
        /// <summary>
        /// A SECURED-I-PDU as far as container expansion needs it: its own header ID and a
        /// PAYLOAD-REF to the PDU triggering of the protected payload.
        /// </summary>
        [System.Serializable]
        public class SecuredIPduElement : ArxmlElement
        {
            private const string ARXML_LENGTH = "LENGTH";
            private const string ARXML_PAYLOAD_REF = "PAYLOAD-REF";

            private const string ARXML_CONTAINED_I_PDU_PROPS = "CONTAINED-I-PDU-PROPS";
            private const string ARXML_HEADER_ID_SHORT_HEADER = "HEADER-ID-SHORT-HEADER";
            private const string ARXML_HEADER_ID_LONG_HEADER = "HEADER-ID-LONG-HEADER";

            #region Len
            /// <summary>
            /// LENGTH text as written, without parsing.
            /// </summary>
            private string _len = string.Empty;
            public string Len
            {
                get
                {
                    return _len;
                }
                set
                {
                    _len = value;
                }
            }
            #endregion

            #region HeaderId
            /// <summary>
            /// Passed explicitly to GetSignals, where it overrides the payload PDU's own header ID.
            /// </summary>
            private string _headerId = string.Empty;
            public string HeaderId
            {
                get
                {
                    return _headerId;
                }
                set
                {
                    _headerId = value;
                }
            }
            #endregion

            #region PayloadRef
            /// <summary>
            /// Stays an empty reference without PAYLOAD-REF, and FindPduTriggering then returns
            /// null, so the secured PDU contributes no signals.
            /// </summary>
            private ArxmlRef _payloadRef = new ArxmlRef();
            public ArxmlRef PayloadRef
            {
                get
                {
                    return _payloadRef;
                }
                set
                {
                    _payloadRef = value;
                }
            }

            #endregion

            /// <summary>
            /// A single pass over direct children. Repeated PAYLOAD-REF or header-ID elements
            /// overwrite each other, so the last one wins.
            /// </summary>
            public void Analysis(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        if (nod1.Name.Equals(ARXML_LENGTH))
                        {
                            Len = nod1.InnerText;
                        }
                        else if (nod1.Name.Equals(ARXML_PAYLOAD_REF))
                        {
                            _payloadRef = new ArxmlRef(nod1);
                        }
                        else if (nod1.Name.Equals(ARXML_CONTAINED_I_PDU_PROPS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_HEADER_ID_SHORT_HEADER) || nod2.Name.Equals(ARXML_HEADER_ID_LONG_HEADER))
                                    {
                                        HeaderId = nod2.InnerText;
                                    }
                                }
                            }
                        }  
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }
        }

        #endregion

        #region PduToFrameMapping

        /// <summary>
        /// One PDU-TO-FRAME-MAPPING. Its PduRef's DEST decides whether GetSignals treats the mapped
        /// PDU as a container.
        /// </summary>
        [System.Serializable]
        public class PduToFrameMapping
        {
            #region Name
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region Order
            /// <summary>
            /// PACKING-BYTE-ORDER of the mapping as raw text. Signal byte order comes from the
            /// signal mappings instead.
            /// </summary>
            private string _order = string.Empty;
            public string Order
            {
                get
                {
                    return _order;
                }
                set
                {
                    _order = value;
                }
            }
            #endregion

            #region PduRef
            /// <summary>
            /// The PDU-REF of the mapping. It stays empty when missing, so that mapping yields no
            /// signals.
            /// </summary>
            private ArxmlRef _pduRef = new ArxmlRef();
            public ArxmlRef PduRef
            {
                get
                {
                    return _pduRef;
                }
                set
                {
                    _pduRef = value;
                }
            }
            #endregion
        }

        #endregion

        #region CanFrameElement

        /// <summary>
        /// A CAN-FRAME with its FRAME-LENGTH, its description and its PDU-to-frame mappings.
        /// GetMessages reads all three.
        /// </summary>
        [System.Serializable]
        public class CanFrameElement : ArxmlElement
        {
            private const string ARXML_SHORT_NAME = "SHORT-NAME";

            private const string ARXML_FRAME_LENGTH = "FRAME-LENGTH";

            private const string ARXML_DESC = "DESC";

            private const string ARXML_PDU_TO_FRAME_MAPPINGS = "PDU-TO-FRAME-MAPPINGS";
            private const string ARXML_PDU_TO_FRAME_MAPPING = "PDU-TO-FRAME-MAPPING";
            private const string ARXML_PDU_REF = "PDU-REF";
            private const string ARXML_PACKING_BYTE_ORDER = "PACKING-BYTE-ORDER";

            #region PduToFrameMappings

            /// <summary>
            /// Appended by Analysis in document order. GetSignals concatenates the signals of each
            /// mapping in this order.
            /// </summary>
            private List<PduToFrameMapping> _pduToFrameMappings = new List<PduToFrameMapping>();
            public List<PduToFrameMapping> PduToFrameMappings
            {
                get
                {
                    return _pduToFrameMappings;
                }
                set
                {
                    _pduToFrameMappings = value;
                }
            }

            #endregion

            #region Len
            /// <summary>
            /// FRAME-LENGTH text. GetMessages parses it as decimal and casts the result to a byte.
            /// </summary>
            private string _len = string.Empty;
            public string Len
            {
                get
                {
                    return _len;
                }
                set
                {
                    _len = value;
                }
            }
            #endregion

            #region Desc
            /// <summary>
            /// Inner XML of DESC's first child, which becomes the message comment.
            /// </summary>
            private string _desc = string.Empty;
            public string Desc
            {
                get
                {
                    return _desc;
                }
                set
                {
                    _desc = value;
                }
            }
            #endregion

            /// <summary>
            /// A single pass over direct children. A repeated FRAME-LENGTH overwrites the earlier
            /// one, while mappings accumulate.
            /// </summary>
            public void Analysis(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_FRAME_LENGTH))
                        {
                            Len = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_DESC))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                // Only the first child of DESC is used, kept as raw inner XML
                                // including any markup.
                                Desc = nod1.FirstChild.InnerXml;
                            }
                        }
                        else if (strName.Equals(ARXML_PDU_TO_FRAME_MAPPINGS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_PDU_TO_FRAME_MAPPING))
                                    {
                                        // Mappings without children come back null and are
                                        // skipped.
                                        PduToFrameMapping pduToFrameMapping = GetPduToFrameMapping(nod2);
                                        if (pduToFrameMapping != null)
                                        {
                                            _pduToFrameMappings.Add(pduToFrameMapping);
                                        }
                                    }
                                }
                            }
                        }  
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }

            /// <summary>
            /// Returns null for a childless node. A repeated child overwrites the earlier value,
            /// and a missing PDU-REF leaves the default empty reference.
            /// </summary>
            public PduToFrameMapping GetPduToFrameMapping(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    PduToFrameMapping pduToFrameMapping = new PduToFrameMapping();
                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_SHORT_NAME))
                        {
                            pduToFrameMapping.Name = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_PACKING_BYTE_ORDER))
                        {
                            pduToFrameMapping.Order = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_PDU_REF))
                        {
                            pduToFrameMapping.PduRef = new ArxmlRef(nod1);
                        }
                    }
                    return pduToFrameMapping;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }
        }

        #endregion

        #region ISignalElement

        /// <summary>
        /// An I-SIGNAL with its bit length, its description, the base-type reference used to decide
        /// the sign, and the system-signal reference used for unit and scaling.
        /// </summary>
        [System.Serializable]
        public class ISignalElement : ArxmlElement
        {
            private const string ARXML_LENGTH = "LENGTH";

            private const string ARXML_SYSTEM_SIGNAL_REF = "SYSTEM-SIGNAL-REF";

            private const string ARXML_NETWORK_REPRESENTATION_PROPS = "NETWORK-REPRESENTATION-PROPS";
            private const string ARXML_SW_DATA_DEF_PROPS_VARIANTS = "SW-DATA-DEF-PROPS-VARIANTS";
            private const string ARXML_SW_DATA_DEF_PROPS_CONDITIONAL = "SW-DATA-DEF-PROPS-CONDITIONAL";
            private const string ARXML_DESC = "DESC";
            private const string ARXML_BASE_TYPE_REF = "BASE-TYPE-REF";
  
            #region Len
            /// <summary>
            /// LENGTH text. GetSignals parses it as decimal bits.
            /// </summary>
            private string _len = string.Empty;
            public string Len
            {
                get
                {
                    return _len;
                }
                set
                {
                    _len = value;
                }
            }
            #endregion

            #region Desc
            /// <summary>
            /// Inner XML of DESC's first child, used as the signal comment.
            /// </summary>
            private string _desc = string.Empty;
            public string Desc
            {
                get
                {
                    return _desc;
                }
                set
                {
                    _desc = value;
                }
            }
            #endregion

            #region DataTypeRef
            /// <summary>
            /// Set from BASE-TYPE-REF. Only the last path segment is inspected, to pick the sign
            /// and the float or double format.
            /// </summary>
            private ArxmlRef _dataTypeRef = new ArxmlRef();
            public ArxmlRef DataTypeRef
            {
                get
                {
                    return _dataTypeRef;
                }
                set
                {
                    _dataTypeRef = value;
                }
            }
            #endregion

            #region SysSigRef
            /// <summary>
            /// SYSTEM-SIGNAL-REF. It must carry DEST SYSTEM-SIGNAL to lead on to the compu method.
            /// </summary>
            private ArxmlRef _sysSigRef = new ArxmlRef();
            public ArxmlRef SysSigRef
            {
                get
                {
                    return _sysSigRef;
                }
                set
                {
                    _sysSigRef = value;
                }
            }
            #endregion


            /// <summary>
            /// A single pass over direct children. A repeated element overwrites the earlier value.
            /// </summary>
            public void Analysis(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_LENGTH))
                        {
                            Len = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_DESC))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                // Only DESC's first child is used, so a description with several
                                // language entries keeps only the first.
                                Desc = nod1.FirstChild.InnerXml;
                            }
                        }
                        else if (strName.Equals(ARXML_NETWORK_REPRESENTATION_PROPS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                // Only the first child at each level is followed. A BASE-TYPE-REF
                                // that is not the first child of the first conditional is not
                                // found.
                                XmlNode nod2 = nod1.FirstChild;
                                // The chain is followed only while each level has the expected
                                // name. Any other first child ends the search without setting
                                // DataTypeRef.
                                if (nod2.ChildNodes != null && nod2.ChildNodes.Count > 0 && nod2.Name.Equals(ARXML_SW_DATA_DEF_PROPS_VARIANTS))
                                {
                                    XmlNode nod3 = nod2.FirstChild;
                                    if (nod3.ChildNodes != null && nod3.ChildNodes.Count > 0 && nod3.Name.Equals(ARXML_SW_DATA_DEF_PROPS_CONDITIONAL))
                                    {
                                        XmlNode nod4 = nod3.FirstChild;
                                        if (nod4.Name.Equals(ARXML_BASE_TYPE_REF))
                                        {
                                            DataTypeRef = new ArxmlRef(nod4);
                                        }
                                    }
                                }
                            }
                        }
                        else if (strName.Equals(ARXML_SYSTEM_SIGNAL_REF))
                        {
                            // A repeated SYSTEM-SIGNAL-REF replaces the earlier one, so the last
                            // one wins.
                            SysSigRef = new ArxmlRef(nod1);
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }
        }

        #endregion

        #region PduTriggeringRefConditional

        /// <summary>
        /// Holds the first child of one PDU-TRIGGERING-REF-CONDITIONAL, read as a reference.
        /// </summary>
        [System.Serializable]
        public class PduTriggeringRefConditional
        {
            #region PduTriggeringRef
            private ArxmlRef _pduTriggeringRefRef = new ArxmlRef();
            public ArxmlRef PduTriggeringRefRef
            {
                get
                {
                    return _pduTriggeringRefRef;
                }
                set
                {
                    _pduTriggeringRefRef = value;
                }
            }
            #endregion
        }

        #endregion

        #region CanFrameTriggering

        /// <summary>
        /// One CAN-FRAME-TRIGGERING: the frame it triggers, the identifier, the addressing mode,
        /// the RX and TX behaviour, the frame port references and the PDU-triggering references.
        /// Each field is raw text or a reference until conversion parses it.
        /// </summary>
        [System.Serializable]
        public class CanFrameTriggering
        {
            #region Name
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region FramePortRefs
            /// <summary>
            /// Conversion reads only the first entry, to find the transmitting ECU.
            /// </summary>
            private List<ArxmlRef> _framePortRefs = new List<ArxmlRef>();
            public List<ArxmlRef> FramePortRefs
            {
                get
                {
                    return _framePortRefs;
                }
                set
                {
                    _framePortRefs = value;
                }
            }
            #endregion

            #region FramRef
            /// <summary>
            /// FRAME-REF, which must carry DEST CAN-FRAME for GetMessages to find the frame.
            /// </summary>
            private ArxmlRef _framRef = new ArxmlRef();
            public ArxmlRef FramRef
            {
                get
                {
                    return _framRef;
                }
                set
                {
                    _framRef = value;
                }
            }
            #endregion

            #region CanAddressingMode
            /// <summary>
            /// Compared case-insensitively with EXTENDED when the frame format is set.
            /// </summary>
            private string _canAddressingMode = string.Empty;
            public string CanAddressingMode
            {
                get
                {
                    return _canAddressingMode;
                }
                set
                {
                    _canAddressingMode = value;
                }
            }
            #endregion

            #region Identifier
            /// <summary>
            /// IDENTIFIER text, parsed as decimal by GetMessages.
            /// </summary>
            private string _identifier = string.Empty;
            public string Identifier
            {
                get
                {
                    return _identifier;
                }
                set
                {
                    _identifier = value;
                }
            }
            #endregion

            #region CanFrameRxBehavior
            /// <summary>
            /// Raw CAN-FRAME-RX-BEHAVIOR text. A value of CAN-FD in any letter case marks the
            /// owning cluster as FD during parsing.
            /// </summary>
            private string _canFrameRxBehavior = string.Empty;
            public string CanFrameRxBehavior
            {
                get
                {
                    return _canFrameRxBehavior;
                }
                set
                {
                    _canFrameRxBehavior = value;
                }
            }
            #endregion

            #region CanFrameTxBehavior
            private string _canFrameTxBehavior = string.Empty;
            public string CanFrameTxBehavior
            {
                get
                {
                    return _canFrameTxBehavior;
                }
                set
                {
                    _canFrameTxBehavior = value;
                }
            }
            #endregion

            #region PduTriggering
            /// <summary>
            /// PDU-triggering references of this frame triggering, in document order. Message
            /// conversion follows the frame's own PDU mappings instead.
            /// </summary>
            private List<PduTriggeringRefConditional> _pduTriggerings = new List<PduTriggeringRefConditional>();
            public List<PduTriggeringRefConditional> PduTriggerings
            {
                get
                {
                    return _pduTriggerings;
                }
                set
                {
                    _pduTriggerings = value;
                }
            }
            #endregion

        }

        #endregion

        #region ISignalTriggering

        /// <summary>
        /// One I-SIGNAL-TRIGGERING. Its I-SIGNAL-PORT references are indexed under the triggered
        /// signal's path to find receivers.
        /// </summary>
        [System.Serializable]
        public class ISignalTriggering
        {
            #region Name
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region ISignalRef
            /// <summary>
            /// The path of this reference is the key under which the port references are stored in
            /// DicPathPortRef.
            /// </summary>
            private ArxmlRef _iSignalRef = new ArxmlRef();
            public ArxmlRef ISignalRef
            {
                get
                {
                    return _iSignalRef;
                }
                set
                {
                    _iSignalRef = value;
                }
            }
            #endregion

            #region ISignalPortRefs
            /// <summary>
            /// Only references whose DEST is I-SIGNAL-PORT and whose path is non-blank are indexed.
            /// </summary>
            private List<ArxmlRef> _iSignalPortRefs = new List<ArxmlRef>();
            public List<ArxmlRef> ISignalPortRefs
            {
                get
                {
                    return _iSignalPortRefs;
                }
                set
                {
                    _iSignalPortRefs = value;
                }
            }
            #endregion
        }

        #endregion

        #region ISignalTriggeringRefConditional

        /// <summary>
        /// Holds a single reference to an I-SIGNAL-TRIGGERING.
        /// </summary>
        [System.Serializable]
        public class ISignalTriggeringRefConditional
        {
            #region ISignalTriggeringRef
            private ArxmlRef _iSignalTriggeringRefRef = new ArxmlRef();
            public ArxmlRef ISignalTriggeringRefRef
            {
                get
                {
                    return _iSignalTriggeringRefRef;
                }
                set
                {
                    _iSignalTriggeringRefRef = value;
                }
            }
            #endregion
        }

        #endregion

        #region PduTriggering

        /// <summary>
        /// One PDU-TRIGGERING of a physical channel. Its Path is the key that container and secured
        /// PDU references resolve against.
        /// </summary>
        [System.Serializable]
        public class PduTriggering
        {
            #region Name
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region IPduPortRefs
            /// <summary>
            /// I-PDU-PORT references of this triggering, in document order.
            /// </summary>
            private List<ArxmlRef> _iPduPortRefs = new List<ArxmlRef>();
            public List<ArxmlRef> IPduPortRefs
            {
                get
                {
                    return _iPduPortRefs;
                }
                set
                {
                    _iPduPortRefs = value;
                }
            }
            #endregion

            #region IPduRef
            /// <summary>
            /// The DEST of this reference decides whether GetContainerIPduSignals treats the PDU as
            /// a plain I-SIGNAL-I-PDU or as a secured PDU.
            /// </summary>
            private ArxmlRef _iPduRef = new ArxmlRef();
            public ArxmlRef IPduRef
            {
                get
                {
                    return _iPduRef;
                }
                set
                {
                    _iPduRef = value;
                }
            }
            #endregion

            #region Path
            /// <summary>
            /// Channel path plus "/" plus the triggering's short name. Example: channel /Pkg/Cl/Ch1
            /// and triggering T1 give /Pkg/Cl/Ch1/T1.
            /// </summary>
            private string _path = string.Empty;
            public string Path
            {
                get
                {
                    return _path;
                }
                set
                {
                    _path = value;
                }
            }
            #endregion
        }

        #endregion

        #region CanPhysicalChannel

        /// <summary>
        /// One CAN-PHYSICAL-CHANNEL. Its frame triggerings feed message conversion, while its
        /// signal and PDU triggerings were already indexed into the model during parsing.
        /// </summary>
        [System.Serializable]
        public class CanPhysicalChannel
        {
            #region Name
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region Path
            /// <summary>
            /// Cluster path plus "/" plus the channel's short name. It is the prefix of every
            /// PDU-triggering path in this channel.
            /// </summary>
            private string _path = string.Empty;
            public string Path
            {
                get
                {
                    return _path;
                }
                set
                {
                    _path = value;
                }
            }
            #endregion

            #region FrameTriggerings
            /// <summary>
            /// Visited in document order by GetMessages, one message per triggering whose frame
            /// resolves.
            /// </summary>
            private List<CanFrameTriggering> _frameTriggerings = new List<CanFrameTriggering>();
            public List<CanFrameTriggering> FrameTriggerings
            {
                get
                {
                    return _frameTriggerings;
                }
                set
                {
                    _frameTriggerings = value;
                }
            }
            #endregion

            #region ISignalTriggering
            private List<ISignalTriggering> _iSignalTriggerings = new List<ISignalTriggering>();
            public List<ISignalTriggering> ISignalTriggerings
            {
                get
                {
                    return _iSignalTriggerings;
                }
                set
                {
                    _iSignalTriggerings = value;
                }
            }
            #endregion

            #region PduTriggering
            private List<PduTriggering> _pduTriggerings = new List<PduTriggering>();
            public List<PduTriggering> PduTriggerings
            {
                get
                {
                    return _pduTriggerings;
                }
                set
                {
                    _pduTriggerings = value;
                }
            }
            #endregion
        }

        #endregion

        #region CanClusterVariants

        /// <summary>
        /// One CAN-CLUSTER-CONDITIONAL: its protocol name and version and its physical channels.
        /// </summary>
        [System.Serializable]
        public class CanClusterConditional
        {
            #region ProtocolName
            private string _protocolName = string.Empty;
            public string ProtocolName
            {
                get
                {
                    return _protocolName;
                }
                set
                {
                    _protocolName = value;
                }
            }
            #endregion

            #region ProtocolVersion
            private string _protocolVersion = string.Empty;
            public string ProtocolVersion
            {
                get
                {
                    return _protocolVersion;
                }
                set
                {
                    _protocolVersion = value;
                }
            }
            #endregion

            #region PhysicalChannels
            /// <summary>
            /// Filled in document order. SetGARRAVEXMessage skips a variant whose list is empty.
            /// </summary>
            private List<CanPhysicalChannel> _physicalChannels = new List<CanPhysicalChannel>();
            public List<CanPhysicalChannel> PhysicalChannels
            {
                get
                {
                    return _physicalChannels;
                }
                set
                {
                    _physicalChannels = value;
                }
            }
            #endregion
        }

        #endregion

        #region CanClusterElement

        /// <summary>
        /// A CAN-CLUSTER whose parsing walks variants, channels and triggerings. Along the way it
        /// writes the signal port references and the PDU triggerings into the shared model.
        /// </summary>
        [System.Serializable]
        public class CanClusterElement : ArxmlElement
        {
            private const string ARXML_CAN_CLUSTER_VARIANTS = "CAN-CLUSTER-VARIANTS";
            private const string ARXML_CAN_CLUSTER_CONDITIONAL = "CAN-CLUSTER-CONDITIONAL";
            private const string ARXML_PHYSICAL_CHANNELS = "PHYSICAL-CHANNELS";
            private const string ARXML_PROTOCOL_NAME = "PROTOCOL-NAME";
            private const string ARXML_PROTOCOL_VERSION = "PROTOCOL-VERSION";
            private const string ARXML_CAN_PHYSICAL_CHANNEL = "CAN-PHYSICAL-CHANNEL";
            private const string ARXML_SHORT_NAME = "SHORT-NAME";

            private const string ARXML_FRAME_TRIGGERINGS = "FRAME-TRIGGERINGS";
            private const string ARXML_I_SIGNAL_TRIGGERINGS = "I-SIGNAL-TRIGGERINGS";
            private const string ARXML_PDU_TRIGGERINGS = "PDU-TRIGGERINGS";

            private const string ARXML_CAN_FRAME_TRIGGERING = "CAN-FRAME-TRIGGERING";
            private const string ARXML_I_SIGNAL_TRIGGERING = "I-SIGNAL-TRIGGERING";
            private const string ARXML_PDU_TRIGGERING = "PDU-TRIGGERING";
            private const string ARXML_FRAME_REF = "FRAME-REF";
            private const string ARXML_CAN_ADDRESSING_MODE = "CAN-ADDRESSING-MODE";
            private const string ARXML_CAN_FRAME_RX_BEHAVIOR = "CAN-FRAME-RX-BEHAVIOR";
            private const string ARXML_CAN_FRAME_TX_BEHAVIOR = "CAN-FRAME-TX-BEHAVIOR";
            private const string ARXML_IDENTIFIER = "IDENTIFIER";
            private const string ARXML_FRAME_PORT_REFS = "FRAME-PORT-REFS";
            private const string ARXML_FRAME_PORT_REF = "FRAME-PORT-REF";

            private const string ARXML_I_SIGNAL_REF = "I-SIGNAL-REF";
            private const string ARXML_I_PDU_PORT_REFS = "I-PDU-PORT-REFS";
            private const string ARXML_I_PDU_PORT_REF = "I-PDU-PORT-REF";
            private const string ARXML_I_PDU_REF = "I-PDU-REF";
            private const string ARXML_PDU_TRIGGERING_REF_CONDITIONAL = "PDU-TRIGGERING-REF-CONDITIONAL";

            private const string ARXML_I_SIGNAL_PORT_REFS = "I-SIGNAL-PORT-REFS";
            private const string ARXML_I_SIGNAL_PORT_REF = "I-SIGNAL-PORT-REF";

            #region CanClusterVariants

            /// <summary>
            /// One entry per CAN-CLUSTER-CONDITIONAL that had children.
            /// </summary>
            private List<CanClusterConditional> _canClusterVariants = new List<CanClusterConditional>();
            public List<CanClusterConditional> CanClusterVariants
            {
                get
                {
                    return _canClusterVariants;
                }
                set
                {
                    _canClusterVariants = value;
                }
            }
            #endregion

            #region IsCanFD
            /// <summary>
            /// Set during parsing as soon as any frame triggering in any of this cluster's channels
            /// has CAN-FD RX or TX behaviour. It stays false otherwise.
            /// </summary>
            private bool _isCanFD = false;
            public bool IsCanFD
            {
                get
                {
                    return _isCanFD;
                }
                set
                {
                    _isCanFD = value;
                }
            }
            #endregion

            /// <summary>
            /// Only CAN-CLUSTER-VARIANTS is read. Other cluster children are ignored.
            /// </summary>
            public void Analysis(XmlNode node, AutosarPackages autosar)
            {
                // A cluster without children leaves the variant list empty, so it contributes no
                // messages.
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        if (nod1.Name.Equals(ARXML_CAN_CLUSTER_VARIANTS))
                        {
                            //CAN-CLUSTER-CONDITIONAL
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                if (_canClusterVariants == null)
                                {
                                    _canClusterVariants = new List<CanClusterConditional>();
                                }

                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_CAN_CLUSTER_CONDITIONAL))
                                    {
                                        // Conditionals without children come back null and are
                                        // skipped.
                                        CanClusterConditional item = GetCanClusterConditional(nod2, autosar);
                                        if (item != null)
                                        {
                                            _canClusterVariants.Add(item);
                                        }
                                    }
                                }
                            }
                            continue;
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }

            /// <summary>
            /// Returns null for a childless node. Protocol name and version are kept as raw text.
            /// </summary>
            public CanClusterConditional GetCanClusterConditional(XmlNode node, AutosarPackages autosar)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    CanClusterConditional item = new CanClusterConditional();
                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strname = nod1.Name;
                        if (strname.Equals(ARXML_PROTOCOL_NAME))
                        {
                            item.ProtocolName = nod1.InnerText;
                        }
                        else if (strname.Equals(ARXML_PROTOCOL_VERSION))
                        {
                            item.ProtocolVersion = nod1.InnerText;
                        }
                        else if (strname.Equals(ARXML_PHYSICAL_CHANNELS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                // Defensive re-creation in case the list was set to null.
                                if (item.PhysicalChannels == null)
                                {
                                    item.PhysicalChannels = new List<CanPhysicalChannel>();
                                }

                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_CAN_PHYSICAL_CHANNEL))
                                    {
                                        CanPhysicalChannel itemTemp = GetCanPhysicalChannel(nod2, autosar);
                                        if (itemTemp != null)
                                        {
                                            item.PhysicalChannels.Add(itemTemp);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return item;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Parses one physical channel. As it goes, it writes the signal port references and
            /// the PDU triggerings into autosar, so both tables fill up during loading rather than
            /// during conversion.
            /// </summary>
            public CanPhysicalChannel GetCanPhysicalChannel(XmlNode node, AutosarPackages autosar)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    // The Path stays empty until SHORT-NAME is read. Anything built from it before
                    // then gets a path starting with "/".
                    CanPhysicalChannel item = new CanPhysicalChannel();
                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_SHORT_NAME))
                        {
                            item.Name = nod1.InnerText;
                            // Built from the cluster's Path, so it must already be set.
                            // PDU-triggering paths below depend on it, which means SHORT-NAME has
                            // to come before PDU-TRIGGERINGS in the file for those paths to be
                            // correct.
                            item.Path = Path + "/" + item.Name;
                        }
                        else if (strName.Equals(ARXML_FRAME_TRIGGERINGS))
                        {
                            //CAN-FRAME-TRIGGERING
                            if (nod1.ChildNodes == null || nod1.ChildNodes.Count <= 0)
                            {
                                continue;
                            }

                            if (item.FrameTriggerings == null)
                            {
                                item.FrameTriggerings = new List<CanFrameTriggering>();
                            }

                            // Only CAN-FRAME-TRIGGERING children are read, each parsed into its
                            // own object.
                            foreach (XmlNode nod2 in nod1.ChildNodes)
                            {
                                if (nod2.Name.Equals(ARXML_CAN_FRAME_TRIGGERING))
                                {
                                    // Parsing a frame triggering may set this cluster's IsCanFD
                                    // flag.
                                    CanFrameTriggering itemTemp = GetCanFrameTriggering(nod2);
                                    if (itemTemp != null)
                                    {
                                        item.FrameTriggerings.Add(itemTemp);
                                    }
                                }
                            }
                        }
                        else if (strName.Equals(ARXML_I_SIGNAL_TRIGGERINGS))
                        {

                            //I-SIGNAL-TRIGGERING
                            if (nod1.ChildNodes == null || nod1.ChildNodes.Count <= 0)
                            {
                                continue;
                            }

                            if (item.ISignalTriggerings == null)
                            {
                                item.ISignalTriggerings = new List<ISignalTriggering>();
                            }

                            foreach (XmlNode nod2 in nod1.ChildNodes)
                            {
                                if (nod2.Name.Equals(ARXML_I_SIGNAL_TRIGGERING))
                                {
                                    // Triggerings without children come back null and contribute
                                    // no port references.
                                    ISignalTriggering itemTemp = GetISignalTriggering(nod2);
                                    if (itemTemp != null)
                                    {
                                        item.ISignalTriggerings.Add(itemTemp);

                                        foreach (ArxmlRef arxmlRef in itemTemp.ISignalPortRefs)
                                        {
                                            // Only I-SIGNAL-PORT references with a path are
                                            // indexed, keyed by the triggered signal's path.
                                            // Several triggerings of the same signal each add
                                            // their ports to the same entry.
                                            if (itemTemp.ISignalRef == null || arxmlRef.CommPortType != AutosarPackages.CommPortTypes.ISignalPort || string.IsNullOrWhiteSpace(arxmlRef.Path))
                                            {
                                                continue;
                                            }

                                            // Example: an I-SIGNAL-TRIGGERING with I-SIGNAL-REF
                                            // /Sig/S1 and two port references adds both under
                                            // /Sig/S1. A second triggering of /Sig/S1 on another
                                            // channel extends the same list.
                                            if (!autosar.DicPathPortRef.ContainsKey(itemTemp.ISignalRef.Path))
                                            {
                                                autosar.DicPathPortRef[itemTemp.ISignalRef.Path] = new List<ArxmlRef>();
                                            }
                                            autosar.DicPathPortRef[itemTemp.ISignalRef.Path].Add(arxmlRef);
                                        }
                                    }
                                }
                            }
                        }
                        else if (strName.Equals(ARXML_PDU_TRIGGERINGS))
                        {
                            //PDU-TRIGGERING
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                if (item.PduTriggerings == null)
                                {
                                    item.PduTriggerings = new List<PduTriggering>();
                                }

                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_PDU_TRIGGERING))
                                    {
                                        // The channel's current Path is passed in, so
                                        // PDU-triggering paths depend on SHORT-NAME appearing
                                        // earlier in the channel.
                                        PduTriggering itemTemp = GetPduTriggering(nod2, item.Path);
                                        if (itemTemp != null)
                                        {
                                            item.PduTriggerings.Add(itemTemp);

                                            // The first PDU triggering registered under a path is
                                            // the one container lookups return.
                                            if (!autosar.DicPathPduTriggering.ContainsKey(itemTemp.Path))
                                            {
                                                autosar.DicPathPduTriggering[itemTemp.Path] = itemTemp;
                                            }
                                            else
                                            {
                                                LogFile.LogErr(string.Format("存在重复路径{0}", itemTemp.Path));
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                    return item;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Parses one CAN-FRAME-TRIGGERING into raw text and references. The only side effect
            /// is setting this cluster's IsCanFD flag.
            /// </summary>
            public CanFrameTriggering GetCanFrameTriggering(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    CanFrameTriggering item = new CanFrameTriggering();
                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_SHORT_NAME))
                        {
                            item.Name = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_FRAME_REF))
                        {
                            //FRAME-REF DEST="CAN-FRAME"
                            ArxmlRef arxmlRef = new ArxmlRef(nod1);
                            // Replaces the empty default. A repeated FRAME-REF keeps the last one.
                            item.FramRef = arxmlRef;
                        }
                        else if (strName.Equals(ARXML_PDU_TRIGGERINGS))
                        {
                            //PDU-TRIGGERING
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                if (item.PduTriggerings == null)
                                {
                                    item.PduTriggerings = new List<PduTriggeringRefConditional>();
                                }

                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_PDU_TRIGGERING_REF_CONDITIONAL))
                                    {
                                        // A new entry per conditional. A conditional with no
                                        // children produces an empty reference, because FirstChild
                                        // is null.
                                        PduTriggeringRefConditional itemTemp = new PduTriggeringRefConditional();
                                        // Only the first child of each conditional is read, which
                                        // is expected to be the reference.
                                        itemTemp.PduTriggeringRefRef = new ArxmlRef(nod2.FirstChild);
                                        item.PduTriggerings.Add(itemTemp);
                                    }
                                }
                            }

                        }
                        else if (strName.Equals(ARXML_CAN_ADDRESSING_MODE))
                        {
                            // Raw text, compared case-insensitively with EXTENDED later in
                            // GetMessages.
                            item.CanAddressingMode = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_CAN_FRAME_RX_BEHAVIOR))
                        {
                            item.CanFrameRxBehavior = nod1.InnerText;

                            // Either the RX or the TX behaviour being CAN-FD (case-insensitive)
                            // marks the whole cluster as FD.
                            if (item.CanFrameRxBehavior.ToUpper().Equals("CAN-FD"))
                            {
                                IsCanFD = true;
                            }
                        }
                        else if (strName.Equals(ARXML_CAN_FRAME_TX_BEHAVIOR))
                        {
                            item.CanFrameTxBehavior = nod1.InnerText;

                            // Example: TX behaviour "can-fd" matches after upper-casing and marks
                            // the cluster as FD.
                            if (item.CanFrameTxBehavior.ToUpper().Equals("CAN-FD"))
                            {
                                IsCanFD = true;
                            }
                        }
                        else if (strName.Equals(ARXML_IDENTIFIER))
                        {
                            // Kept as text. GetMessages parses it as a decimal number.
                            item.Identifier = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_FRAME_PORT_REFS))
                        {
                            //FRAME-PORT-REF
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                if (item.FramePortRefs == null)
                                {
                                    item.FramePortRefs = new List<ArxmlRef>();
                                }
                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_FRAME_PORT_REF))
                                    {
                                        // Port references are kept in order. SetMessageTransmitter
                                        // uses only the first.
                                        item.FramePortRefs.Add(new ArxmlRef(nod2));
                                    }
                                }
                            }
                        }  
                    }
                    return item;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Returns null for a childless node. Only the short name, the I-SIGNAL-REF and the
            /// I-SIGNAL-PORT references are read.
            /// </summary>
            public ISignalTriggering GetISignalTriggering(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    ISignalTriggering item = new ISignalTriggering();
                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_SHORT_NAME))
                        {
                            item.Name = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_I_SIGNAL_REF))
                        {
                            // The path of this reference becomes the DicPathPortRef key, so it
                            // must equal the I-SIGNAL element's own path for SetReceiver to find
                            // it.
                            item.ISignalRef = new ArxmlRef(nod1);
                        }
                        else if (strName.Equals(ARXML_I_SIGNAL_PORT_REFS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                if (item.ISignalPortRefs == null)
                                {
                                    item.ISignalPortRefs = new List<ArxmlRef>();
                                }

                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_I_SIGNAL_PORT_REF))
                                    {
                                        item.ISignalPortRefs.Add(new ArxmlRef(nod2));
                                    }
                                }
                            }
                        }  
                    }
                    return item;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// strPath is the owning channel's path. Each triggering's Path is built from it as
            /// soon as that triggering's SHORT-NAME is read.
            /// </summary>
            public PduTriggering GetPduTriggering(XmlNode node, string strPath)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    PduTriggering item = new PduTriggering();
                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_SHORT_NAME))
                        {
                            item.Name = nod1.InnerText;
                            // Depends on the channel path passed in, which is empty if the
                            // channel's SHORT-NAME has not been read yet.
                            item.Path = strPath + "/" + item.Name;
                        }
                        else if (strName.Equals(ARXML_I_PDU_REF))
                        {
                            // The DEST of I-PDU-REF decides which branch GetContainerIPduSignals
                            // takes for this triggering.
                            item.IPduRef = new ArxmlRef(nod1);
                        }
                        else if (strName.Equals(ARXML_I_PDU_PORT_REFS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                if (item.IPduPortRefs == null)
                                {
                                    item.IPduPortRefs = new List<ArxmlRef>();
                                }

                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_I_PDU_PORT_REF))
                                    {
                                        item.IPduPortRefs.Add(new ArxmlRef(nod2));
                                    }
                                }
                            }
                        }  
                    }
                    return item;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }
        }

        #endregion

        #region SystemSignalElement

        /// <summary>
        /// A SYSTEM-SIGNAL, reduced to its compu-method reference. It is the middle hop of the
        /// scaling chain.
        /// </summary>
        [System.Serializable]
        public class SystemSignalElement : ArxmlElement
        {
            private const string ARXML_PHYSICAL_PROPS = "PHYSICAL-PROPS";
            private const string ARXML_SW_DATA_DEF_PROPS_VARIANTS = "SW-DATA-DEF-PROPS-VARIANTS";
            private const string ARXML_SW_DATA_DEF_PROPS_CONDITIONAL = "SW-DATA-DEF-PROPS-CONDITIONAL";
            private const string ARXML_COMPU_METHOD_REF = "COMPU-METHOD-REF";
            #region CompuMethodRef
            /// <summary>
            /// Stays an empty reference when PHYSICAL-PROPS or the expected chain is missing. The
            /// signal then keeps its default unit and scaling.
            /// </summary>
            private ArxmlRef _compuMethodRef = new ArxmlRef();
            public ArxmlRef CompuMethodRef
            {
                get
                {
                    return _compuMethodRef;
                }
                set
                {
                    _compuMethodRef = value;
                }
            }
            #endregion

            /// <summary>
            /// A single pass over direct children. Only PHYSICAL-PROPS is read.
            /// </summary>
            public void Analysis(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;

                        if (strName.Equals(ARXML_PHYSICAL_PROPS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                XmlNode nod2 = nod1.FirstChild;
                                if (nod2.ChildNodes != null && nod2.ChildNodes.Count > 0 && nod2.Name.Equals(ARXML_SW_DATA_DEF_PROPS_VARIANTS))
                                {
                                    XmlNode nod3 = nod2.FirstChild;
                                    if (nod3.ChildNodes != null && nod3.ChildNodes.Count > 0 && nod3.Name.Equals(ARXML_SW_DATA_DEF_PROPS_CONDITIONAL))
                                    {
                                        // As in ISignalElement, only the first-child chain is
                                        // searched for COMPU-METHOD-REF.
                                        XmlNode nod4 = nod3.FirstChild;
                                        if (nod4.Name.Equals(ARXML_COMPU_METHOD_REF))
                                        {
                                            // A repeated PHYSICAL-PROPS block replaces the earlier
                                            // reference, so the last one wins.
                                            CompuMethodRef = new ArxmlRef(nod4);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }
        }

        #endregion

        #region CompuMethodElement

        /// <summary>
        /// The numerator and denominator V values of one COMPU-RATIONAL-COEFFS, kept as text in
        /// document order.
        /// </summary>
        [System.Serializable]
        public class CompuRrationalCoeffs
        {
            #region CompuNumerator
            /// <summary>
            /// Index 0 is the constant term and index 1 the linear term. SetFactorAndOffset needs
            /// at least two entries.
            /// </summary>
            private List<string> _compuNumerator = new List<string>();
            public List<string> CompuNumerator
            {
                get
                {
                    return _compuNumerator;
                }
                set
                {
                    _compuNumerator = value;
                }
            }

            #endregion

            #region CompuDenominator
            /// <summary>
            /// SetFactorAndOffset uses only the first entry and requires at least one.
            /// </summary>
            private List<string> _compuDenominator = new List<string>();
            public List<string> CompuDenominator
            {
                get
                {
                    return _compuDenominator;
                }
                set
                {
                    _compuDenominator = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// One COMPU-SCALE: its limits and COMPU-CONST as text, plus its rational coefficients.
        /// </summary>
        [System.Serializable]
        public class CompuScale
        {
            #region LowerLimit
            private string _lowerLimit = string.Empty;
            public string LowerLimit
            {
                get
                {
                    return _lowerLimit;
                }
                set
                {
                    _lowerLimit = value;
                }
            }
            #endregion

            #region UpperLimit
            private string _upperLimit = string.Empty;
            public string UpperLimit
            {
                get
                {
                    return _upperLimit;
                }
                set
                {
                    _upperLimit = value;
                }
            }
            #endregion

            #region CompuRrationalCoeffs
            /// <summary>
            /// Starts as an empty coefficient set, so a scale without COMPU-RATIONAL-COEFFS fails
            /// the count checks in SetFactorAndOffset.
            /// </summary>
            private CompuRrationalCoeffs _compuRrationalCoeffs = new CompuRrationalCoeffs();
            public CompuRrationalCoeffs CompuRrationalCoeffs
            {
                get
                {
                    return _compuRrationalCoeffs;
                }
                set
                {
                    _compuRrationalCoeffs = value;
                }
            }
            #endregion

            #region CompuConst
            /// <summary>
            /// The text of a VT first child under COMPU-CONST, kept without interpretation.
            /// </summary>
            private string _compuConst = string.Empty;
            public string CompuConst
            {
                get
                {
                    return _compuConst;
                }
                set
                {
                    _compuConst = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// The scales of one COMPU-SCALES block, in document order. SetFactorAndOffset uses only
        /// the first scale.
        /// </summary>
        [System.Serializable]
        public class CompuScales
        {
            #region ListCompuScale
            private List<CompuScale> _listCompuScale = new List<CompuScale>();
            public List<CompuScale> ListCompuScale
            {
                get
                {
                    return _listCompuScale;
                }
                set
                {
                    _listCompuScale = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// A COMPU-METHOD: its unit reference, its category and its internal-to-physical scales.
        /// GetSignals reads the unit and the first rational scale.
        /// </summary>
        [System.Serializable]
        public class CompuMethodElement : ArxmlElement
        {
            private const string ARXML_UNIT_REF = "UNIT-REF";
            private const string ARXML_COMPU_INTERNAL_TO_PHYS = "COMPU-INTERNAL-TO-PHYS";
            private const string ARXML_COMPU_SCALES = "COMPU-SCALES";
            private const string ARXML_COMPU_SCALE = "COMPU-SCALE";
            private const string ARXML_CATEGORY = "CATEGORY";
            private const string ARXML_LOWER_LIMIT = "LOWER-LIMIT";
            private const string ARXML_UPPER_LIMIT = "UPPER-LIMIT";
            private const string ARXML_COMPU_RATIONAL_COEFFS = "COMPU-RATIONAL-COEFFS";
            private const string ARXML_COMPU_NUMERATOR = "COMPU-NUMERATOR";
            private const string ARXML_V = "V";
            private const string ARXML_COMPU_DENOMINATOR = "COMPU-DENOMINATOR";

            private const string ARXML_COMPU_CONST = "COMPU-CONST";
            private const string ARXML_VT = "VT";

            #region UnitRef
            /// <summary>
            /// UNIT-REF. It must carry DEST UNIT for GetSignalUnit to find the unit.
            /// </summary>
            private ArxmlRef _unitRef = new ArxmlRef();
            public ArxmlRef UnitRef
            {
                get
                {
                    return _unitRef;
                }
                set
                {
                    _unitRef = value;
                }
            }
            #endregion

            #region Category
            /// <summary>
            /// CATEGORY text as written. GetCategoryTypes can turn it into a CategoryTypes value.
            /// </summary>
            private string _category = string.Empty;
            public string Category
            {
                get
                {
                    return _category;
                }
                set
                {
                    _category = value;
                }
            }
            #endregion

            #region CompuInternalToPhys
            /// <summary>
            /// One entry per COMPU-SCALES block found under COMPU-INTERNAL-TO-PHYS.
            /// </summary>
            private List<CompuScales> _compuInternalToPhys = new List<CompuScales>();
            public List<CompuScales> CompuInternalToPhys
            {
                get
                {
                    return _compuInternalToPhys;
                }
                set
                {
                    _compuInternalToPhys = value;
                }
            }

            #endregion

            /// <summary>
            /// A single pass over direct children. A repeated COMPU-INTERNAL-TO-PHYS block appends
            /// more scale blocks to the same list.
            /// </summary>
            public void Analysis(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;

                        if (strName.Equals(ARXML_UNIT_REF))
                        {
                            UnitRef = new ArxmlRef(nod1);
                        }
                        else if (strName.Equals(ARXML_CATEGORY))
                        {
                            Category = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_COMPU_INTERNAL_TO_PHYS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                if (_compuInternalToPhys == null)
                                {
                                    _compuInternalToPhys = new List<CompuScales>();
                                }

                                // Only COMPU-SCALES children are read, so other content of
                                // COMPU-INTERNAL-TO-PHYS is ignored.
                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_COMPU_SCALES))
                                    {
                                        CompuScales compuScales = GetCompuScales(nod2);
                                        if (compuScales != null)
                                        {
                                            _compuInternalToPhys.Add(compuScales);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }

            /// <summary>
            /// Returns null for a childless node. Scales without children are skipped, so list
            /// positions may not match the document's scale count.
            /// </summary>
            public CompuScales GetCompuScales(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    CompuScales compuScales = new CompuScales();

                    // The list is never null after construction, so this is only a defensive
                    // check.
                    if (compuScales.ListCompuScale == null)
                    {
                        compuScales.ListCompuScale = new List<CompuScale>();
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        if (nod1.Name.Equals(ARXML_COMPU_SCALE))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                CompuScale item = GetCompuScale(nod1);
                                if (item != null)
                                {
                                    compuScales.ListCompuScale.Add(item);
                                }
                            }
                        }
                    }

                    return compuScales;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Returns null for a childless node. A repeated limit, constant or coefficient element
            /// overwrites the earlier one.
            /// </summary>
            public CompuScale GetCompuScale(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    CompuScale item = new CompuScale();

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_LOWER_LIMIT))
                        {
                            item.LowerLimit = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_UPPER_LIMIT))
                        {
                            item.UpperLimit = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_COMPU_CONST))
                        {
                            //COMPU-CONST/VT
                            if (nod1.FirstChild != null && nod1.FirstChild.Name.Equals(ARXML_VT))
                            {
                                // Only a VT first child is read, so a numeric V under COMPU-CONST
                                // leaves CompuConst empty.
                                item.CompuConst = nod1.FirstChild.InnerText;
                            }
                        }
                        else if (strName.Equals(ARXML_COMPU_RATIONAL_COEFFS))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                // Defensive re-creation in case the coefficients object was set to
                                // null.
                                if (item.CompuRrationalCoeffs == null)
                                {
                                    item.CompuRrationalCoeffs = new CompuRrationalCoeffs();
                                }

                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_COMPU_NUMERATOR))
                                    {
                                        // Values are kept as text in document order.
                                        // SetFactorAndOffset relies on index 0 being the constant
                                        // term and index 1 the linear term.
                                        item.CompuRrationalCoeffs.CompuNumerator = GetCompuNumeratorOrDenominator(nod2);
                                    }
                                    else if (nod2.Name.Equals(ARXML_COMPU_DENOMINATOR))
                                    {
                                        // A repeated COMPU-DENOMINATOR replaces the earlier list,
                                        // so the last one wins.
                                        item.CompuRrationalCoeffs.CompuDenominator = GetCompuNumeratorOrDenominator(nod2);
                                    }
                                }
                            }
                        }
                    }

                    return item;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }

            /// <summary>
            /// Collects the text of every direct V child in order. Other children are ignored, and
            /// an empty node gives an empty list.
            /// </summary>
            public List<string> GetCompuNumeratorOrDenominator(XmlNode node)
            {
                List<string> listItem = new List<string>();
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return listItem;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        if (nod1.Name.Equals(ARXML_V))
                        {
                            listItem.Add(nod1.InnerText);
                        }
                    }

                    return listItem;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return listItem;
                }
            }
        }

        #endregion

        #region UnitElement

        /// <summary>
        /// A UNIT, reduced to its DISPLAY-NAME. That text becomes the signal's unit.
        /// </summary>
        [System.Serializable]
        public class UnitElement : ArxmlElement
        {
            private const string ARXML_DISPLAY_NAME = "DISPLAY-NAME";
            #region DisplayName
            private string _displayName = string.Empty;
            public string DisplayName
            {
                get
                {
                    return _displayName;
                }
                set
                {
                    _displayName = value;
                }
            }
            #endregion

            /// <summary>
            /// A single pass over direct children. A repeated DISPLAY-NAME overwrites the earlier
            /// one.
            /// </summary>
            public void Analysis(XmlNode node)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_DISPLAY_NAME))
                        {
                            _displayName = nod1.InnerText;
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }
        }

        #endregion

        #region EcuCommPort

        /// <summary>
        /// One ECU communication port. It holds its name, its owning ECU, its raw direction text,
        /// its kind and its path, which references resolve against.
        /// </summary>
        [System.Serializable]
        public class EcuCommPort
        {
            private const string ARXML_SHORT_NAME = "SHORT-NAME";
            private const string ARXML_COMMUNICATION_DIRECTION = "COMMUNICATION-DIRECTION";

            #region Name
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region EcuName
            /// <summary>
            /// Copied from the owning ECU's short name by GetCanCommunicationConnector. Transmitter
            /// and receiver names come from here.
            /// </summary>
            private string _ecuName = string.Empty;
            public string EcuName
            {
                get
                {
                    return _ecuName;
                }
                set
                {
                    _ecuName = value;
                }
            }
            #endregion

            /// <summary>
            /// Raw COMMUNICATION-DIRECTION text, kept as written and parsed on each read.
            /// </summary>
            private string _communicationDirection = string.Empty;

            public AutosarPackages.CommDirectionTypes CommDirectionType
            {
                get
                {
                    // Parsed case-insensitively on each read. Anything other than IN or OUT is
                    // Undefine and is ignored by the transmitter and receiver checks.
                    return GetCommDirectionTypes(_communicationDirection);
                }
            }

            #region CommPortType
            /// <summary>
            /// Set after construction from the port element's tag name, because Analysis reads only
            /// child elements.
            /// </summary>
            private AutosarPackages.CommPortTypes _commPortType;
            public AutosarPackages.CommPortTypes CommPortType
            {
                get
                {
                    return _commPortType;
                }
                set
                {
                    _commPortType = value;
                }
            }
            #endregion

            #region Path
            /// <summary>
            /// ECU path plus connector name plus port name, for example /Pkg/Ecu1/Conn/P1. It is
            /// the key in DicPathEcuCommPort.
            /// </summary>
            private string _path = string.Empty;
            public string Path
            {
                get
                {
                    return _path;
                }
                set
                {
                    _path = value;
                }
            }
            #endregion

            /// <summary>
            /// Leaves every field at its default, which gives port kind Undefine and direction
            /// Undefine.
            /// </summary>
            public EcuCommPort()
            {

            }

            /// <summary>
            /// Reads the name and the direction. The caller must still set CommPortType, Path and
            /// EcuName.
            /// </summary>
            public EcuCommPort(XmlNode node)
            {
                Analysis(node);
            }

            //属性节点
            private void Analysis(XmlNode node)
            {
                // Children other than SHORT-NAME and COMMUNICATION-DIRECTION are ignored. A
                // repeated one overwrites the earlier value.
                try
                {
                    if (node == null || node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strName = nod1.Name;
                        if (strName.Equals(ARXML_SHORT_NAME))
                        {
                            _name = nod1.InnerText;
                        }
                        else if (strName.Equals(ARXML_COMMUNICATION_DIRECTION))
                        {
                            _communicationDirection = nod1.InnerText;
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }
        }

        #endregion

        #region CanCommunicationConnector

        /// <summary>
        /// One CAN-COMMUNICATION-CONNECTOR of an ECU: its name, its path and the ports built under
        /// it.
        /// </summary>
        [System.Serializable]
        public class CanCommunicationConnector
        {
            #region Name
            private string _name = string.Empty;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            #endregion

            #region EcuCommPortInstances
            /// <summary>
            /// Ports in document order. Each port is also registered in the model's port tables.
            /// </summary>
            private List<EcuCommPort> _ecuCommPortInstances = new List<EcuCommPort>();
            public List<EcuCommPort> EcuCommPortInstances
            {
                get
                {
                    return _ecuCommPortInstances;
                }
                set
                {
                    _ecuCommPortInstances = value;
                }
            }
            #endregion

            #region Path
            /// <summary>
            /// ECU path plus "/" plus the connector's short name. It is the prefix of every port
            /// path in this connector.
            /// </summary>
            private string _path = string.Empty;
            public string Path
            {
                get
                {
                    return _path;
                }
                set
                {
                    _path = value;
                }
            }
            #endregion
        }

        #endregion

        #region EcuInstanceElement

        /// <summary>
        /// An ECU-INSTANCE. Parsing it registers each of its communication ports in the model,
        /// keyed by a path built from the ECU path, the connector name and the port name.
        /// </summary>
        [System.Serializable]
        public class EcuInstanceElement : ArxmlElement
        {
            private const string ARXML_CONNECTORS = "CONNECTORS";
            private const string ARXML_CAN_COMMUNICATION_CONNECTOR = "CAN-COMMUNICATION-CONNECTOR";

            private const string ARXML_SHORT_NAME = "SHORT-NAME";
            private const string ARXML_ECU_COMM_PORT_INSTANCES = "ECU-COMM-PORT-INSTANCES";

            #region Connectors
            /// <summary>
            /// One entry per CAN-COMMUNICATION-CONNECTOR that had children. Connectors of other
            /// kinds are not read.
            /// </summary>
            private List<CanCommunicationConnector> _connectors = new List<CanCommunicationConnector>();
            public List<CanCommunicationConnector> Connectors
            {
                get
                {
                    return _connectors;
                }
                set
                {
                    _connectors = value;
                }
            }
            #endregion

            /// <summary>
            /// Relies on Name and Path having been set by GetArxmlElement before this call, because
            /// port names and paths are derived from them.
            /// </summary>
            public void Analysis(XmlNode node, AutosarPackages autosar)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return;
                    }

                    // Defensive re-creation of the shared port tables, in case a caller replaced
                    // them with null.
                    if (autosar.DicEcuCommPort == null)
                    {
                        autosar.DicEcuCommPort = new Dictionary<AutosarPackages.CommPortTypes, List<EcuCommPort>>();
                    }

                    if (autosar.DicPathEcuCommPort == null)
                    {
                        autosar.DicPathEcuCommPort = new Dictionary<string, EcuCommPort>();
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        if (nod1.Name.Equals(ARXML_CONNECTORS))
                        {
                            //CAN-COMMUNICATION-CONNECTOR
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                if (Connectors == null)
                                {
                                    Connectors = new List<CanCommunicationConnector>();
                                }

                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    if (nod2.Name.Equals(ARXML_CAN_COMMUNICATION_CONNECTOR))
                                    {
                                        // Passes this ECU's Path as the parent, so each connector
                                        // path, and with it each port path, is anchored under the
                                        // ECU.
                                        CanCommunicationConnector item = GetCanCommunicationConnector(nod2, Path, autosar);
                                        if (item != null)
                                        {
                                            Connectors.Add(item);
                                        }
                                    }
                                }
                            }
                            continue;
                        }
                    }
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                }
            }

            /// <summary>
            /// Builds one connector and registers each recognised port in the model's port tables
            /// as soon as it is read.
            /// </summary>
            public CanCommunicationConnector GetCanCommunicationConnector(XmlNode node, string strParentPath, AutosarPackages autosar)
            {
                try
                {
                    if (node.ChildNodes == null || node.ChildNodes.Count <= 0)
                    {
                        return null;
                    }

                    CanCommunicationConnector item = new CanCommunicationConnector();

                    // The list is never null after construction, so this is only a defensive
                    // check.
                    if (item.EcuCommPortInstances == null)
                    {
                        item.EcuCommPortInstances = new List<EcuCommPort>();
                    }

                    foreach (XmlNode nod1 in node.ChildNodes)
                    {
                        string strname = nod1.Name;

                        if (strname.Equals(ARXML_SHORT_NAME))
                        {
                            item.Name = nod1.InnerText;
                            // Port paths hang off this connector path, so SHORT-NAME must come
                            // before ECU-COMM-PORT-INSTANCES for those paths to match the
                            // references.
                            item.Path = strParentPath + "/" + item.Name;
                        }
                        else if (strname.Equals(ARXML_ECU_COMM_PORT_INSTANCES))
                        {
                            if (nod1.ChildNodes != null && nod1.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode nod2 in nod1.ChildNodes)
                                {
                                    // The child's tag name decides the port kind. Example:
                                    // FRAME-PORT gives FramePort, while any other tag gives
                                    // Undefine and is skipped.
                                    AutosarPackages.CommPortTypes t = GetCommPortTypes(nod2.Name);

                                    // Only FRAME-PORT, I-PDU-PORT and I-SIGNAL-PORT children
                                    // become ports.
                                    if (t == AutosarPackages.CommPortTypes.Undefine)
                                    {
                                        continue;
                                    }

                                    // The constructor reads only the port's short name and
                                    // direction. The kind, the path and the ECU name are filled in
                                    // just below.
                                    EcuCommPort itemEcuCommPort = new EcuCommPort(nod2);
                                    itemEcuCommPort.CommPortType = t;

                                    // Example: ECU path "/Pkg/Ecu1", connector "Conn", port "P1"
                                    // gives "/Pkg/Ecu1/Conn/P1". This is the text that
                                    // FRAME-PORT-REF and I-SIGNAL-PORT-REF must carry.
                                    itemEcuCommPort.Path = item.Path + "/" + itemEcuCommPort.Name;
                                    // Name here is the owning ECU's short name, which
                                    // SetMessageTransmitter and SetReceiver later report.
                                    itemEcuCommPort.EcuName = Name;

                                    item.EcuCommPortInstances.Add(itemEcuCommPort);

                                    if (!autosar.DicEcuCommPort.ContainsKey(t))
                                    {
                                        autosar.DicEcuCommPort[t] = new List<EcuCommPort>();
                                    }

                                    // Every port is listed by kind, including ports whose paths
                                    // repeat.
                                    autosar.DicEcuCommPort[t].Add(itemEcuCommPort);

                                    // When port paths collide, the first port keeps the lookup
                                    // entry, while every port is still listed per type.
                                    if (!autosar.DicPathEcuCommPort.ContainsKey(itemEcuCommPort.Path))
                                    {
                                        autosar.DicPathEcuCommPort[itemEcuCommPort.Path] = itemEcuCommPort;
                                    }
                                    else
                                    {
                                        LogFile.LogErr(string.Format("存在重复路径{0}", itemEcuCommPort.Path));
                                    }
                                }
                            }
                        }
                    }
                    return item;
                }
                catch (Exception err)
                {
                    LogFile.LogErr(err.ToString());
                    return null;
                }
            }
        }

        #endregion
        #endregion
    }
}
