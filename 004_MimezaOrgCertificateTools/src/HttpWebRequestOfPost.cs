/*
 * Classes that Json.NET fills from a JSON reply shaped as {errInfo:{no}, data:{codeString,
 * rememberedUserName, token}}; the JsonProperty attributes map those JSON member names onto the
 * properties.
 */
using System;
using Newtonsoft.Json;

namespace Mimeza.OrgCertificate.Tools
{
    [Serializable]
    class ErrInfo
    {
        private string _number;
        [JsonProperty("no")]
        public string no { get { return this._number; } set { this._number = value; } }
    }
    [Serializable]
    class Data
    {
        private string _codeString;
        private string _rememberedUserName;
       private string _token;
        [JsonProperty("codeString")]
        public string CodeString { get { return this._codeString; } set { this._codeString = value; } }
         [JsonProperty("rememberedUserName")]
        public string RememberedUserName { get { return this._rememberedUserName; } set { this._rememberedUserName = value; } }
         [JsonProperty("token")]
         public string Token { get { return this._token; } set { this._token = value; } }
    }
    [Serializable]
    class ResultData
    {
        /// <summary>
        /// Both stay null unless the JSON contains the matching member, so check for null before
        /// reading ErrInfo.no or Data.Token.
        /// </summary>
        private ErrInfo errInfo = null;
        private Data data = null;
        [JsonProperty("errInfo")]
        public ErrInfo ErrInfo { get { return this.errInfo; } set { this.errInfo = value; } }
        [JsonProperty("data")]
        public Data Data { get { return this.data; } set { this.data = value; } }
    }
}
