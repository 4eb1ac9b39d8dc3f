/*
 * Drives one photo slot on a profile page, showing a media entry's picture with its praise and
 * comment counts, or, for the owner, an add slot when there is no entry. setUI chooses the layout
 * from isMine and whether mediaInfo is null. setPhoto later supplies the texture, which the viewer
 * click needs. Add and delete clicks are not handled here but are broadcast as PersonalPhoto
 * operations through ClientMsgDispatcher.
 */
using BELROREN;
using UnityEngine;

public class PhotoItem
{
    private GameObject root;
    private UITexture picTexture;
    private UISprite picFrameSprite;
    private UILabel praiseNumLabel;
    private UILabel commentNumLab;
    private UIButton praiseButton;
    private Texture photoTexture;
    private UIButton photoButton;
    /// <summary>
    /// Hidden on creation and public; its click dispatches a delete request for this item's entry.
    /// </summary>
    public UIButton delButton;
    private UIButton addButton;
    public MEDIA_INFO mediaInfo;
    private bool isMine;

    public PhotoItem(GameObject go, MEDIA_INFO _info,bool _isMine = false)
    {
        isMine = _isMine;
        root = go;
        mediaInfo = _info;

        picTexture = Helper.GetGo(root, "TexturePic").GetComponent<UITexture>();
        picFrameSprite = Helper.GetGo(root, "SpritePicFrame").GetComponent<UISprite>();
        praiseNumLabel = Helper.GetGo(root, "ButtonPraise/LabPraise").GetComponent<UILabel>();
        commentNumLab = Helper.GetElement<UILabel>(root, "ButtonPraise/LabComment");
        praiseButton = Helper.GetGo(root, "ButtonPraise").GetComponent<UIButton>();
        UIEventListener.Get(praiseButton.gameObject).onClick = OnClickLike;
        
        photoButton = Helper.GetGo(root, "ButtonPhoto").GetComponent<UIButton>();
        UIEventListener.Get(photoButton.gameObject).onClick = OnClick;
        delButton = Helper.GetGo(root, "ButtonDel").GetComponent<UIButton>();
        addButton = Helper.GetGo(root, "SpriteAdd").GetComponent<UIButton>();
        UIEventListener.Get(delButton.gameObject).onClick = OnClickDelete;
        UIEventListener.Get(addButton.gameObject).onClick = OnAddClick;
        delButton.gameObject.SetActive(false);
        setUI();
    }

    /// <summary>
    /// Resets every element to the filled-slot state first and then applies one branch, so calling
    /// it again after mediaInfo changes gives a consistent layout.
    /// </summary>
    public void setUI()
    {
        root.SetActive(true);
        picTexture.gameObject.SetActive(true);
        praiseButton.enabled = true;
        addButton.gameObject.SetActive(false);
        photoButton.gameObject.SetActive(true);
        praiseButton.gameObject.SetActive(true);
        // An owner's empty slot becomes the add button, and an owner's filled slot shows counts
        // but disables the praise UIButton component. For others, an empty slot hides the whole
        // item.
        if (isMine)
        {
            if (mediaInfo == null)
            {
                picTexture.gameObject.SetActive(false);
                praiseNumLabel.text = string.Empty;
                praiseButton.enabled = false;
                addButton.gameObject.SetActive(true);
                photoButton.gameObject.SetActive(false);
                praiseButton.gameObject.SetActive(false);
            }
            else
            {
                praiseNumLabel.text = mediaInfo.praise.ToString();
                commentNumLab.text = mediaInfo.comments.ToString();
                
                addButton.gameObject.SetActive(false);
                photoButton.gameObject.SetActive(true);
                praiseButton.enabled = false;
            }
        }
        else
        {
            if (mediaInfo == null)
            {
                root.SetActive(false);
            }
            else
            {
                praiseNumLabel.text = mediaInfo.praise.ToString();
                commentNumLab.text = mediaInfo.comments.ToString();
            }
        }
    }

    public void Hide()
    {
        root.SetActive(false);
    }

    /// <summary>
    /// Does nothing until setPhoto has supplied a non-null texture.
    /// </summary>
    public void OnClick(GameObject _ob)
    {
        if (photoTexture != null)
        {
            UIManager.OpenWindow("PhotoViewWindow", mediaInfo, photoTexture);
        }
    }

    private void OnAddClick(GameObject a)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, new object[] { PersonalPhoto.PhotoOpType.ReqAdd });
    }

    /// <summary>
    /// Crops the photo to the slot's aspect ratio by shrinking the UV rectangle on one axis and
    /// centring it. For example, a 200x100 slot (W1 = 2) with a 100x100 photo (W2 = 1) gives w = 1,
    /// h = 0.5 and uvRect (0, 0.25, 1, 0.5), which is the middle half of the photo's height. A null
    /// texture clears the picture and leaves the UV rect unchanged.
    /// </summary>
    public void setPhoto(Texture _t)
    {
        photoTexture = _t;
        picTexture.mainTexture = _t;
        if (_t == null)
        {
            return;
        }

        float W1 = (float)picTexture.width / (float)picTexture.height;
        float W2 = (float)_t.width / (float)_t.height;

        float w = 1f;
        float h = 1f;
        if (W1 > W2)
        {
            w = 1f;
            h = W2 / W1;
        }
        else
        {
            h = 1f;
            w = W1 / W2;
        }

        float percewidth = w;
        float percentheight = h;

        picTexture.uvRect = new Rect((1f - percewidth) / 2f, (1f - percentheight) / 2f, percewidth, percentheight);
    }

    private void OnClickDelete(GameObject a)
    {
        ClickPhotoCallback(true);
    }

    /// <summary>
    /// Only a true argument dispatches the delete request, carrying this item's media entry.
    /// </summary>
    private void ClickPhotoCallback(bool b)
    {
        if (b)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Person, MsgAction.MA_PersonPhoto, new object[] { PersonalPhoto.PhotoOpType.ReqDel, mediaInfo });
        }
    }

    /// <summary>
    /// The owner opens the log window with the full media entry; others open the comment window
    /// with only its media id.
    /// </summary>
    private void OnClickLike(GameObject _ob)
    {
        if(isMine)
        {
            UIManager.OpenWindow(UINames.CommentAndPraiseLogWindow.ToString(), mediaInfo);
        }
        else
        {
            UIManager.OpenWindow(UINames.CommentPhotoWindow.ToString(),mediaInfo.mediaid);
        }
    }

    private void OnClickDislike(GameObject _ob)
    {
    }
}
