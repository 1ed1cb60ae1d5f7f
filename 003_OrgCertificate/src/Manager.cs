/*
 * Builds a set of static module managers from one embedded XML resource, each from the Module
 * elements under a different XPath. LoadModuleManager must run before any manager field is read,
 * because the fields stay null until then. For each Module element, LoadMenuModule either creates
 * the control at once through its parameterless constructor when preLoad is true, or records only
 * its text, name and type name.
 */
using System;
using System.Reflection;
using System.Xml;
using OrgCertificate.Properties;
namespace OrgCertificate
{
    public static class Manager
    {
        /// <summary>
        /// Each field is assigned on every LoadModuleManager call, so calling it again replaces all
        /// managers with new instances.
        /// </summary>
        public static ModuleManager MenuManager;
        //总体情况菜单管理器
        public static ModuleManager TabPageManager;

        //总体情况-综合基本情况 菜单管理器
        public static ModuleManager TabPageZTQKManager;

        //总体情况-机构设置和工作任务 菜单管理器
        public static ModuleManager TabPageDSHManager;

        //证书 菜单管理器
        public static ModuleManager TabPageCERTIFICATEManager;
        //数据上报统计 菜单管理器
        public static ModuleManager TabPageSYDWSJHZManager;

        //行政编制管理 菜单管理器
        public static ModuleManager TabPageHBGLManager;

        //人员管理 菜单管理器
        public static ModuleManager TabPageRYManager;

        //领导分工 菜单管理器
        public static ModuleManager TabPageYWManager;
        public static ModuleManager TabPageGSBManager;
        /// <summary>
        /// 装载组件
        /// </summary>
        public static void LoadModuleManager()
        {
            // Each XPath selects the Module elements under one section of the resource, and each
            // selection becomes one manager.
            ModuleCollection col = LoadMenuModule("Modules/MenuModules/Module");
            MenuManager = new ModuleManager(col);

            ModuleCollection colm = LoadMenuModule("Modules/TabPageModules/Module");
            TabPageManager = new ModuleManager(colm);

            ModuleCollection colza = LoadMenuModule("Modules/TabPageZTQKModules/Module");
            TabPageZTQKManager = new ModuleManager(colza);

            ModuleCollection cold = LoadMenuModule("Modules/TabPageDSHModules/Module");
            TabPageDSHManager = new ModuleManager(cold);

            ModuleCollection cols = LoadMenuModule("Modules/TabPageCERTIFICATEModules/Module");
            TabPageCERTIFICATEManager = new ModuleManager(cols);

            ModuleCollection colgs = LoadMenuModule("Modules/TabPageCERTIFICATEModules/Module");
            TabPageSYDWSJHZManager = new ModuleManager(colgs);
            ModuleCollection colhbgl = LoadMenuModule("Modules/TabPageHBGLModules/Module");
            TabPageHBGLManager = new ModuleManager(colhbgl);

            ModuleCollection colry = LoadMenuModule("Modules/TabPageRYModules/Module");
            TabPageRYManager = new ModuleManager(colry);

            ModuleCollection colyw = LoadMenuModule("Modules/TabPageYWModules/Module");
            TabPageYWManager = new ModuleManager(colyw);

            ModuleCollection colzhgl = LoadMenuModule("Modules/TabPageGSBModules/Module");
            TabPageGSBManager = new ModuleManager(colzhgl);
        }
        /// <summary>
        /// The resource XML is parsed again on every call, once per manager. A missing attribute
        /// throws a NullReferenceException, and a preLoad value that Boolean.Parse cannot read as
        /// true or false throws a FormatException.
        /// </summary>
        private static ModuleCollection LoadMenuModule(string moduleType)
        {
            ModuleCollection col = new ModuleCollection();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Resources.Module.ToString());
            XmlNodeList nodeLst = doc.SelectNodes(moduleType);
            foreach (XmlNode node in nodeLst)
            {
                bool PreLoad = Boolean.Parse(node.Attributes["preLoad"].Value);
                if (PreLoad)
                {
                    // GetType with throwOnError set to true throws if the name is not found in the
                    // executing assembly. The as cast below yields a null module for a type that
                    // is not a ModuleControlBase.
                    Type t = Assembly.GetExecutingAssembly().GetType(node.Attributes["assemblyFullName"].Value, true);

                    ConstructorInfo constructorInfoObj = t.GetConstructor(Type.EmptyTypes);
                    if (constructorInfoObj == null)
                    {
                        throw new ApplicationException(t.FullName + " 不包含无参构造函数!");
                    }
                    ModuleControlBase module = constructorInfoObj.Invoke(null) as ModuleControlBase;
                    col.Add(new Module(node.Attributes["text"].Value, node.Attributes["name"].Value, node.Attributes["assemblyFullName"].Value, module));
                }
                else
                {
                    // Entries without preLoad carry no control instance, only the text, name and
                    // type name.
                    col.Add(new Module(node.Attributes["text"].Value, node.Attributes["name"].Value, node.Attributes["assemblyFullName"].Value));
                }
            }
            return col;
        }

    }
}
