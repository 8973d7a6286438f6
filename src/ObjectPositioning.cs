/*
 * Every frame, gives this object's sprite renderers and its children's a shared sorting order
 * taken from the lowest bottom edge among them, so sprites lower on screen draw in front.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ObjectPositioning : MonoBehaviour
{
    private BoxCollider2D boxCollider;


    public float offset;

    void Start()
    {
        boxCollider = GetComponent<BoxCollider2D>();
    }

    void Update()
    {
        var colSize = boxCollider.size;
        var pos = boxCollider.transform.position;

        SpriteRenderer[] renderers = GetComponentsInChildren<SpriteRenderer>();

        // Starting at zero means that with no renderers the bottom edge is the transform's own Y.
        float maxExtentY = 0;
        foreach (var renderer in renderers)
        {
            float extentY = renderer.bounds.extents.y;
            if (extentY > maxExtentY)
                maxExtentY = extentY;
        }

        SpriteRenderer[] currentObjectRenderers = GetComponents<SpriteRenderer>();

        foreach (var renderer in currentObjectRenderers)
        {
            float extentY = renderer.bounds.extents.y;
            if (extentY > maxExtentY)
                maxExtentY = extentY;
        }


        // For example, Y 2.0 and extent 0.5 give round(150) × -1 = -150, so a lower edge yields a
        // higher order.
        int sortingOrder = Mathf.RoundToInt((transform.position.y - maxExtentY) * 100f) * -1;

        for (int ii = 0;ii < renderers.Length;ii++)
        {
            renderers[ii].sortingOrder = sortingOrder;
        }

        for (int ii = 0;ii < currentObjectRenderers.Length;ii++)
        {
            currentObjectRenderers[ii].sortingOrder = sortingOrder;
        }
       
    }
}
