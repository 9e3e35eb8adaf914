namespace CampaignEditor.UI.Components.ConditionConstruction.Common
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using CampaignEditor.UI.Components.ConditionConstruction.Types;
	using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;

	/// <summary>
	/// 条件查询拡張クラス
	/// </summary>
	public static class ConditionExtension
	{
		#region Method

		/// <summary>
		/// SaveNodeに変換
		/// </summary>
		/// <param name="conditions">条件群</param>
		/// <param name="name">条件名称</param>
		/// <returns>SaveNode</returns>
		public static SaveNode ToSaveNode(this IEnumerable<ConstructedCondition> conditions, string name)
		{
			// Saved nodes always get this pack URI icon, so the icon must exist as a resource in
			// that assembly or the image fails to load at display time.
			return new SaveNode(name, conditions, "pack://application:,,,/CampaignEditor.UI.Controls;component/Resources/save_icon.png");
		}

		/// <summary>
		/// エンティティで絞り込み表示
		/// </summary>
		/// <param name="conditionNode">ConditionNode</param>
		/// <param name="entityName">TargetEntityName</param>
		/// <returns>絞り込みの結果表示できるか</returns>
		public static bool IsTargetEntity(this IConditionNode conditionNode, string entityName)
		{
			// パフォーマンス向上のため、例外以外は早期retrunする。
			if (conditionNode != null && conditionNode.NodeType == NodeType.AllField)
			{
				// AllField nodes pass every entity filter before the target list is even read.
				return true;
			}

			// フラグを持たない場合は常に表示
			if (conditionNode?.TargetEntityNames == null || conditionNode.TargetEntityNames.Any() == false)
			{
				// A node with a null or empty target list is shown for every entity; only a
				// non-empty list restricts it.
				return true;
			}

			// 対象か
			return conditionNode.TargetEntityNames.Contains(entityName);
		}

		/// <summary>
		/// 表示書式指定の検索条件区分を、書式指定文字列に変換
		/// </summary>
		/// <param name="constructedCondition">検索条件</param>
		/// <param name="displayLength">表示文字列長</param>
		/// <returns>書式指定フォーマット</returns>
		public static string GetDisplayFormatSearchCondition(this ConstructedCondition constructedCondition, int displayLength = 0)
		{
			// With no condition type or no display format the name is shown bare through "{0}".
			// The format is passed to string.Format, so literal braces in it must be doubled.
			return string.Format(constructedCondition?.SearchConditionType?.GetDisplayFormat() ?? "{0}", GetSubstringText(constructedCondition?.ConditionNode?.Name, displayLength));
		}

		/// <summary>
		/// 文字列を指定の文字列長で切り詰める
		/// </summary>
		/// <param name="text">表示文字列</param>
		/// <param name="displayLength">表示文字列長</param>
		/// <returns>表示文字列</returns>
		private static string GetSubstringText(string text, int displayLength)
		{
			// Zero or a negative length means no limit, and a text that already fits is returned
			// unchanged, null included.
			if (string.IsNullOrEmpty(text) || displayLength <= 0 || text.Length <= displayLength)
			{
				return text;
			}

			// The marker is added after the cut, so the result is three characters longer than
			// displayLength. For example, "Campaign" with length 4 gives "Camp...".
			return text.Substring(0, displayLength) + "...";
		}

		/// <summary>
		/// 表示書式指定の条件値を、書式指定文字列に変換
		/// </summary>
		/// <param name="constructedCondition">検索条件</param>
		/// <param name="displayLength">表示文字列長</param>
		/// <returns>書式指定フォーマット</returns>
		public static string GetDisplayFormatSearchValue(this ConstructedCondition constructedCondition, int displayLength = 0)
		{
			return SetDisplayFormat(ConvertSearchValues(constructedCondition, null, displayLength));
		}

		/// <summary>
		/// 条件値を指定の文字列長で文字列配列に変換する
		/// </summary>
		/// <param name="constructedCondition">検索条件</param>
		/// <param name="searchValues">指定の条件値</param>
		/// <param name="displayLength">表示文字列長</param>
		/// <returns>条件値フォーマットを含む配列</returns>
		public static string[] ConvertSearchValues(this ConstructedCondition constructedCondition, string[] searchValues = null, int displayLength = 0)
		{
			// 条件値が取得できなかった場合
			if (constructedCondition == null)
			{
				// Null rather than an empty array, so callers can tell a missing condition from a
				// condition with no values.
				return null;
			}

			// 指定の条件値が存在する場合は優先し、存在しない場合は条件値を利用
			searchValues = searchValues ?? constructedCondition.SearchValues;

			// 指定の条件値が存在しない場合
			if (searchValues == null)
			{
				// An explicit searchValues argument wins even when it is empty; only null falls
				// back to the condition's own values.
				return null;
			}

			// 表示文字列長で文字列配列に変換
			searchValues = searchValues.Any() ? searchValues.Select(x => displayLength <= 0 ? x : GetSubstringText(x, displayLength)).ToArray() : new string[0];

			// 抽出条件が空のもしくは空でないものでない場合
			if (!(constructedCondition.SearchConditionType == SearchConditionType.Empty || constructedCondition.SearchConditionType == SearchConditionType.NotEmpty))
			{
				// 各条件値をダブルクォーテーションで囲む
				searchValues = Array.ConvertAll(searchValues, val => "\"" + val + "\"");
			}

			// フォーマットを指定
			return searchValues;
		}

		/// <summary>
		/// 表示書式指定の条件値を、書式指定文字列に変換
		/// </summary>
		/// <param name="searchValues">表示書式に変換する条件値</param>
		/// <returns>条件値の書式指定文字列</returns>
		public static string SetDisplayFormat(string[] searchValues = null)
		{
			// 書式位置情報を渡す
			string searchValueFormat = searchValues != null ? string.Join(", ", searchValues) : string.Empty;

			// 書式制御文字を付加
			return searchValues?.Length > 1 ? "(" + searchValueFormat + ")" : searchValueFormat;
		}

		/// <summary>
		/// 部分一致検索の判定
		/// </summary>
		/// <param name="node">ConditionNode</param>
		/// <param name="searchText">検索文字列</param>
		/// <returns>部分一致するか</returns>
		public static bool IsPartialHit(this IConditionNode node, string searchText)
		{
			// 条件を指定していない場合
			if (string.IsNullOrWhiteSpace(searchText))
			{
				return true;
			}

			// 最近使った項目のグループを特別対応
			if (node != null && node.NodeType == NodeType.RecentHistory)
			{
				var history = node as RecentHistoryNode;
				if (history != null)
				{
					var condition = history.ConstructedCondition;
					// Names are compared in key form, but the values are matched case- and
					// space-sensitively against the raw search text.
					return ConvertToKeyFormatText(condition.ConditionNode?.Name)?.Contains(ConvertToKeyFormatText(searchText)) == true ||
							condition.SearchValues?.Any(x => x?.Contains(searchText) == true) == true;
				}
			}

			// A history node that is not a RecentHistoryNode falls through to the plain name match
			// here.
			return node != null && (node?.Name?.ConvertToKeyFormatText()?.Contains(ConvertToKeyFormatText(searchText)) ?? false);
		}

		/// <summary>
		/// 検索、比較用のキーに変換する。
		/// </summary>
		/// <param name="key">文字列</param>
		/// <returns>変換後の文字列</returns>
		public static string ConvertToKeyFormatText(this string key)
		{
			return key?.Replace(" ", string.Empty).Replace("　", string.Empty).ToLower();
		}
		#endregion
	}
}
