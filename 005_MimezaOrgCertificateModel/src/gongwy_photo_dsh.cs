/*
 * Holds one pending-review photo as an id, raw image bytes, an extension and a time, all null
 * until set; the byte[] property stores and returns the caller's own array reference, so editing
 * that array afterwards changes the stored photo.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// 待审核公务员照片信息模型。
    /// </summary>
    [Serializable]
    public class gongwy_photo_dsh
    {
        private string _gongwy_id;
        public string GONGWY_ID
        {
            get { return _gongwy_id; }
            set { _gongwy_id = value; }
        }
        private byte[] _gongwy_photo_file;
        public byte[] GONGWY_PHOTO_FILE
        {
            get { return _gongwy_photo_file; }
            set { _gongwy_photo_file = value; }
        }
        private string _gongwy_photo_ext;
        public string GONGWY_PHOTO_EXT
        {
            get { return _gongwy_photo_ext; }
            set { _gongwy_photo_ext = value; }
        }
        private DateTime? _gongwy_photo_time;
        public DateTime? GONGWY_PHOTO_TIME
        {
            get { return _gongwy_photo_time; }
            set { _gongwy_photo_time = value; }
        }
    }
}
