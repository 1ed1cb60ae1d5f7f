/*
 * Fills a Word template through Office COM interop and saves the result. A caller constructs
 * WordEdit with a template path, which starts a hidden Word instance and opens a new document
 * based on the template. The caller then writes cell text with Insertstr, saves with either SaveAs
 * overload and finally calls Dispose. The static isOpened flag is shared by every instance: the
 * constructor waits while it is set, and SaveAs, Clean and KillWordProccess clear it. A failure in
 * any step closes Word through Clean and rethrows the exception.
 */
using System;
using System.Text;
using System.IO;

namespace Mimeza.OrgCertificate.Tools
{
    public class WordEdit
    {
        private const string WORD_TEMPLATE_IS_NOT_EXIST_MSG = "Word模版不存在 ";  //版本文件不存在时抛出的异常信息
        /// <summary>
        /// Static, so all instances in the process share it. It is set once a document is open and
        /// cleared by either SaveAs overload, Clean, KillWordProccess or Dispose.
        /// </summary>
        private static bool isOpened = false; // 标记是否已打开
        /// <summary>
        /// Passed by ref to COM calls. It holds the template path after construction and the output
        /// path after SaveAs.
        /// </summary>
        private object filename;
        private readonly object oReadOnly = true;
        /// <summary>
        /// Missing.Value fills every optional COM parameter, leaving it at Word's default.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;
        private Microsoft.Office.Interop.Word.Application objWord = null; //word object
        private Microsoft.Office.Interop.Word.Document objDocument = null;//create a new document based on template.

        /// <summary>
        /// 注意事项
        ///一.设置构造函数时
        ///1.将创建的对象对应于指定的模板
        ///2.设置是否可见
        ///3.对象是否被创建
        ///4.为对象标记赋值：isOpened = true
        ///二.关闭word时
        ///1.判断对象是否被创建：word.Documents.Count>0
        ///2.判断对象是否已被关闭：isOpened 
        ///3.关闭、释放对象
        ///4.杀掉进程
        ///5.为对象标记赋值：isOpened = false
        /// </summary>
        /// <param name="templeteFileName">模板文件的全路径</param>
        public WordEdit(string templeteFileName)
        {
            //1.
            if (templeteFileName != null && templeteFileName != string.Empty)
            {
                try
                {
                    // Word is started before the wait below, so a constructor that is waiting
                    // already holds its own Word instance.
                    objWord = new Microsoft.Office.Interop.Word.Application();

                    filename = templeteFileName;
                    // Polls every 500 ms with no upper limit until some instance clears the shared
                    // flag.
                    while (isOpened) { System.Threading.Thread.Sleep(500); }//如果一个对象已经被打开，等待次对象被释放。
                    // Documents.Add with the template path creates a new document based on the
                    // template; the template file itself is not modified.
                    objDocument = objWord.Documents.Add(ref filename, ref oMissing, ref oMissing, ref oMissing);


                    //2.
                    objWord.Visible = false;

                    //4.
                    isOpened = true;
                }
                catch (Exception ex)
                {
                    // Word is closed and released before the exception is rethrown.
                    this.Clean();
                    isOpened = false;
                    throw ex;
                }

            }
            else
            {
                // A null or empty template path is rejected before Word is started.
                throw new Exception(WORD_TEMPLATE_IS_NOT_EXIST_MSG);
            }
        }
        /// <summary>
        /// 设置表格值
        /// </summary>
        /// <param name="rowNum">行号</param>
        /// <param name="colNum">列号</param>
        /// <param name="strValue">设置的值</param>
        public void Insertstr(int rowNum, int colNum, string strValue)
        {
            try
            {
                // Tables[1] is the first table in the document. Word's collections and its Cell
                // row and column numbers are 1-based, so Insertstr(1, 1, ...) writes the top-left
                // cell.
                objDocument.Tables[1].Cell(rowNum, colNum).Range.Text = strValue;
            }
            catch (Exception ex)
            {
                // After a failure the document and Word are closed, so this instance can't be used
                // for further calls.
                this.Clean();
                throw ex;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="path">保存路径</param>
        public void SaveAs(string path, string fileName)
        {
            try
            {
                string outPutDircotry = path;
                DirectoryInfo d = new DirectoryInfo(outPutDircotry);
                // DirectoryInfo.Create also creates any missing parent directories.
                if (!d.Exists)
                {
                    d.Create();
                }

                string fileFullName = path + "//" + fileName;
                filename = fileFullName;
                // wdFormatDocument saves in Word's 97-2003 .doc format, whatever extension
                // fileName carries.
                object objFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
                objDocument.SaveAs(ref filename, ref objFormat, ref oMissing,
                   ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                   ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                // Saving clears the shared flag so that a waiting constructor can continue, while
                // this object's document and Word stay open until Clean or Dispose.
                isOpened = false;//2.
            }
            catch (Exception ex)
            {
                this.Clean();
                throw ex;
            }


        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="fileName">保存文件的名称</param>
        public void SaveAs(string fileName)
        {
            try
            {
                // fileName is used as the full target path. Unlike the other overload, this one
                // doesn't create a missing directory.
                filename = fileName;
                object objFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
                objDocument.SaveAs(ref filename,
                    ref objFormat, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                   ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                   ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                isOpened = false;//2.
            }
            catch (Exception ex)
            {
                this.Clean();
                throw ex;
            }
        }

        /// <summary>
        /// 杀Word进程
        /// </summary>
        public void KillWordProccess()
        {
            // Kills every process named WINWORD on the machine, not just the one this object
            // started, so Word windows opened outside this class are closed too.
            int n = 0;
            //检查Word进程数量
            System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName("WINWORD");
            foreach (System.Diagnostics.Process pro in procs)
            {
                if (pro.ProcessName.ToUpper().ToString().Equals("WINWORD"))
                {
                    n += 1;
                }
            }
            //如果Word进程数量大于0，杀掉进程
            if (n > 0)
            {
                foreach (System.Diagnostics.Process pro in procs)
                {
                    pro.Kill();
                }
            }

            //3.
            isOpened = false;
        }

        /// <summary>
        /// 清除资源
        /// </summary>
        public void Clean()
        {
            // The flag is cleared first, so it is reset even if closing Word below throws.
            isOpened = false;

            if (objDocument != null)
            {
                // The document is closed and Word quit before the COM references are released,
                // because a released wrapper can no longer be called.
                objDocument.Close(ref oMissing, ref oMissing, ref oMissing);
            }
            if (objWord != null)
            {
                objWord.Quit(ref oMissing, ref oMissing, ref oMissing);
            }

            try
            {
                if (objDocument != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(objDocument);
                    // Setting the fields to null makes a later Clean, such as the finalizer's
                    // after Dispose, skip the close and release steps.
                    objDocument = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            try
            {
                if (objWord != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(objWord);
                    objWord = null;
                }
            }
            catch (Exception ex2)
            {
                throw ex2;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Closes this object's document and Word, then also kills every WINWORD process.
            this.Clean();
            this.KillWordProccess();
            isOpened = false;
        }

        /// <summary>
        /// 析构函数，释放资源
        /// </summary>
        ~WordEdit()
        {
            // The finalizer only runs Clean; it does not kill any processes.
            this.Clean();
        }

        public class ExceptionHelper
        {
            /// <summary>
            /// The private constructor means the class is used only through its static method.
            /// </summary>
            private ExceptionHelper() { }

            /// <summary>
            /// 为记录日志获取详细异常信息
            /// </summary>
            /// <param name="ex"></param>
            /// <returns></returns>
            public static string GetExceptionLogString(Exception ex)
            {
                // Builds three labelled lines (source, message and stack trace) separated by
                // Environment.NewLine; 150 is only the initial buffer capacity.
                return new StringBuilder(150)
                    .Append("Source:   ").Append(ex.Source).Append(Environment.NewLine)
                    .Append("Message:   ").Append(ex.Message).Append(Environment.NewLine)
                    .Append("StackTrace:   ").Append(ex.StackTrace).ToString();
            }
        }
    }

}
