using com.fenmelix.component;
using com.fenmelix.dm;
using com.fenmelix.util;
using lantalix.strange.StoneEditor;
using UnityEngine;

namespace lantalix.strange.home.article
{
    /// <summary>
    /// The shop's header on the shop page: the owner's nickname and avatar.
    /// </summary>
    public class YiShopItem : MonoBehaviour
    {
        public string ShopName;
        public string AvatorImgPath;

        public float _height
        {
            get { return ((RectTransform)transform).sizeDelta.y; }
        }

        public void SetData(ArticleCardResponse.CardData card)
        {
            ShopName = card.nickname;
            AvatorImgPath = Util.ArticlePath("Cache") + Util.GetFileNamePrefix(card.head);
            UIUtil.AddComponent<UIText>(transform, "Name").TextText = card.nickname;
            UIUtil.AddComponent<UIRawImage>(transform, "Avatar").LoadAndSave(card.head, Util.ArticlePath("Cache"));
        }
    }

    /// <summary>
    /// An article's card without a logo: its name; the card opens the article, its button shares it.
    /// </summary>
    public class ShopArticleItem2 : MonoBehaviour
    {
        public virtual void SetData(TArticle article, Callback<TArticle, string> action)
        {
            UIUtil.AddComponent<UIText>(transform, "Name").TextText = article.name;
            UIUtil.AddComponent<UIButton>(transform, "").SetOnClick(() => action(article, "browse"));
            UIUtil.AddComponent<UIButton>(transform, "ShareBtn").SetOnClick(() => action(article, "share"));
        }
    }

    /// <summary>
    /// An article's card with its logo, kept in the article's logo folder.
    /// </summary>
    public class ShopArticleItem : ShopArticleItem2
    {
        public override void SetData(TArticle article, Callback<TArticle, string> action)
        {
            base.SetData(article, action);
            UIUtil.AddComponent<UIRawImage>(transform, "Logo").LoadAndSave(article.logo, Util.ArticlePath(article.id) + "logo/");
        }
    }

    /// <summary>
    /// Runs its action when its object goes, however it is closed.
    /// </summary>
    public class DestroyAction : MonoBehaviour
    {
        public System.Action action;

        private void OnDestroy()
        {
            action();
        }
    }
}
