using CampaignEditor;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// SharedStructuredSnippet エンティティ用のリポジトリ インタフェースです。
    /// </summary>
    public partial interface ISharedStructuredSnippetRepository
    {
        /// <summary>
        /// 既存構造化スニペットを一意に特定するためのキー項目で絞り込み、エンティティを取得します。
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>
        /// 既存構造化スニペット エンティティに該当する情報が存在する場合はエンティティ、
        /// 存在しない場合はNULL
        /// </returns>
        SharedStructuredSnippet FindById(long id);

        /// <summary>
        /// 既存構造化スニペットを一意に特定するためのキー項目で絞り込み、エンティティを取得します。
        /// </summary>
        /// <param name="entityId">エンティティID</param>
        /// <returns>
        /// 既存構造化スニペット エンティティに該当する情報が存在する場合はエンティティ、
        /// 存在しない場合はNULL
        /// </returns>
        SharedStructuredSnippet FindByEntityId(long entityId);

        /// <summary>
        /// すべての既存構造化スニペットを取得します。
        /// </summary>
        /// <returns>
        /// すべての既存構造化スニペットの配列。
        /// </returns>
        SharedStructuredSnippet[] GetAll();

        /// <summary>
        /// 指定した件数に限定して、既存構造化スニペットを取得します。
        /// </summary>
        /// <param name="limit">取得数</param>
        /// <param name="offset">取得開始位置</param>
        /// <returns>
        /// 既存構造化スニペットの配列。
        /// </returns>
        SharedStructuredSnippet[] Get(int limit, int offset);
    }
}
