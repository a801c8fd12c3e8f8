/*
 * Maps file names to MIME types and icon CSS classes by extension, looking each extension up in
 * definition configs from DataConfigManager and falling back to a fixed value when the extension
 * is not listed.
 */
using System.Linq;
using Jalnenex.HeadHunter.DataConfig;
using Jalnenex.HeadHunter.Model;

namespace Jalnenex.HeadHunter.Web
{
    public class AttachmentInfoHelper
    {
        public static string GetFileMime(string filename)
        {
            // The lookup key is the extension with its leading dot, as Path.GetExtension returns
            // it; for example "cv.pdf" looks up ".pdf".
            return DataConfigManager.DataDefinitionConfigs["FileMime"].GetTextOrDefault(System.IO.Path.GetExtension(filename), "application/octet-stream");
        }

        /// <summary>
        /// 根据文件扩展名获取图标
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetFileIcon(string filename)
        {
            return DataConfigManager.DataDefinitionConfigs["FileIcon"].GetTextOrDefault(System.IO.Path.GetExtension(filename), "icon icon-other");
        }

        public static string GetFileIcon2(string filename)
        {
            return DataConfigManager.DataDefinitionConfigs["FileIcon2"].GetTextOrDefault(System.IO.Path.GetExtension(filename), "r-icon r-icon-other");
        }

        public static string GetFileIcon(Client client)
        {
            // Uses the file name of the most recently created attachment; with no attachments the
            // fixed "icon icon-wu" class is returned without a config lookup.
            if (client.Attachments2.Count > 0)
            {
                //原来取得的attachment.Filename名,该方法要照片格式操作导致简历详情替换成icon文件不显示问题
                string fileName = client.Attachments2.OrderByDescending(a => a.CreatedTime).Select(attachment => attachment.Filename).First();
                return GetFileIcon(fileName);
            }
            return "icon icon-wu";
        }
    }
}
