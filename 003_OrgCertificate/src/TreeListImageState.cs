using System.Drawing;
using DevExpress.Utils;
using System.Windows.Forms;
using OrgCertificate.Properties;

namespace OrgCertificate
{
    ///<summary >
    ///树形结构图片加载类
    /// </summary >
   public class TreeListImageState
    {
        #region MyRegion
        ///<summary >
        ///树形结构控件加载方法 ImageList
        /// </summary >
        /// <returns></returns>
        public static ImageList GetImageList()
        {
            // The keys "0" to "9" are the state indexes tree nodes refer to; GetImageCollection
            // must use the same order and keys so both lists map a state to the same picture.
            return new ImageList()
            {
                TransparentColor = Color.Transparent,
                Images =
                    {
                        {"0", Resources.tree_CheckedBranch}, //暂存勾选中的节点
                        {"1", Resources.tree_UnCheckedBranch}, //暂存未勾选的节点
                        {"2", Resources.tree_CheckedLeaf}, //保存的节点
                        {"3", Resources.tree_UnCheckedLeaf}, //保存的节点
                        {"4", Resources.tree_BranchLine},//暂存虚线
                        {"5", Resources.tree_LeafLine},//虚线
                        {"6", Resources.tree_DisCheckedBranch}, //暂存不可用的节点
                        {"7", Resources.tree_DisCheckedLeaf}, //保存的节点
                        {"8", Resources.tree_Loading}, //加载中
                        {"9", Resources.tree_CheckedDisEnable}, //不可用
                    },
                ImageSize=new Size(20 ,20),
            };
        }
        #endregion

        /// <summary >
        /// 获取图片imagelist
        /// </summary >
        /// <returns ></returns >
        public static ImageCollection GetImageCollection()
        {
            // Same ten images, keys and size as GetImageList, for DevExpress controls that take an
            // ImageCollection instead of an ImageList.
            ImageCollection imageCollection = new ImageCollection ();
            imageCollection.TransparentColor = Color.Transparent;
            // Set before the images are added: changing the size clears the images already added.
            // Each image is scaled to 20 by 20 when drawn, so resource bitmaps of another size
            // still line up in the tree.
            imageCollection.ImageSize = new Size(20, 20);
            imageCollection.Images.Add(Resources.tree_CheckedBranch, "0");
            imageCollection.Images.Add(Resources.tree_UnCheckedBranch, "1");
            imageCollection.Images.Add(Resources.tree_CheckedLeaf, "2");
            imageCollection.Images.Add(Resources.tree_UnCheckedLeaf, "3");
            imageCollection.Images.Add(Resources.tree_BranchLine, "4");
            imageCollection.Images.Add(Resources.tree_LeafLine, "5");
            imageCollection.Images.Add(Resources.tree_DisCheckedBranch, "6");
            imageCollection.Images.Add(Resources.tree_DisCheckedLeaf, "7");
            imageCollection.Images.Add(Resources.tree_Loading, "8");
            imageCollection.Images.Add(Resources.tree_CheckedDisEnable, "9");
            return imageCollection;
        }
    }
}
