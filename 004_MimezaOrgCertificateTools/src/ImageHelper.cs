/*
 * Reads a whole file from disk into a byte array; FileMode.Open throws if the path doesn't exist.
 */
namespace Mimeza.OrgCertificate.Tools
{
    public class ImageHelper
    {
        /// <summary>
        /// 获取照片的Byte数组
        /// </summary>
        /// <param name="imagepath">照片的文件全路径</param>
        /// <returns></returns>
        public static byte[] getImageByte(string imagepath)
        {
            //创建本地照片的流       
            System.IO.FileStream imageFileStream = new System.IO.FileStream(imagepath, System.IO.FileMode.Open);
            //将照片数据放入到pbyte
            byte[] photobyte = new byte[imageFileStream.Length];
            // The array is sized from the stream length, so an empty file gives an empty array.
            imageFileStream.Read(photobyte, 0, photobyte.Length);
            imageFileStream.Close();

            return photobyte;
        }

    }
}
