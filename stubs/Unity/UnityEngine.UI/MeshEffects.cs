// Stand-in for Unity (UnityEngine.UI): UI vertices, the vertex helper and mesh effects on a graphic's quad.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
  public struct UIVertex {
    public Vector3 position;
    public Vector3 normal;
    public Color32 color;
    public Vector4 uv0;
    public Vector4 uv1;
  }

  public interface IMeshModifier {
    void ModifyMesh(VertexHelper verts);
  }

  public class VertexHelper {
    private readonly List<UIVertex> _Verts = new List<UIVertex>();

    public int currentVertCount { get { return _Verts.Count; } }

    public void AddVert(UIVertex v) {
      _Verts.Add(v);
    }

    public void PopulateUIVertex(ref UIVertex vertex, int i) {
      vertex = _Verts[i];
    }

    public void SetUIVertex(UIVertex vertex, int i) {
      _Verts[i] = vertex;
    }

    public void Clear() {
      _Verts.Clear();
    }

    // Builds the graphic's quad (bottom-left, top-left, top-right, bottom-right around the pivot) and runs
    // the enabled mesh modifiers on its GameObject, as Unity does when the graphic is redrawn.
    public static VertexHelper FromGraphic(Graphic graphic) {
      VertexHelper vh = new VertexHelper();
      RectTransform rt = graphic.rectTransform;
      float x0 = -rt.pivot.x * rt.sizeDelta.x, y0 = -rt.pivot.y * rt.sizeDelta.y;
      float x1 = x0 + rt.sizeDelta.x, y1 = y0 + rt.sizeDelta.y;
      float[,] corners = { { x0, y0, 0, 0 }, { x0, y1, 0, 1 }, { x1, y1, 1, 1 }, { x1, y0, 1, 0 } };
      for (int i = 0; i < 4; i++) {
        UIVertex v = new UIVertex();
        v.position = new Vector3(corners[i, 0], corners[i, 1], 0f);
        v.color = graphic.color;
        v.uv0 = new Vector4(corners[i, 2], corners[i, 3], 0f, 0f);
        vh.AddVert(v);
      }
      foreach (IMeshModifier modifier in graphic.GetComponents<IMeshModifier>()) {
        if (!(modifier is Behaviour) || ((Behaviour)modifier).enabled) {
          modifier.ModifyMesh(vh);
        }
      }
      return vh;
    }
  }

  public abstract class BaseMeshEffect : UIBehaviour, IMeshModifier {
    protected virtual void OnValidate() {
    }

    public abstract void ModifyMesh(VertexHelper vh);
  }
}
