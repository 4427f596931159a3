/*
 * Builds a centered row of page indicator circles and highlights the one at the current index.
 */
using UnityEngine;
using UnityEngine.UI;

public class CirclePageManager : MonoBehaviour {

	public GameObject CirclePrefab;
	private int _cantCircles;
	private GameObject[] _arrayCircles;
	private int _index;
	public Color ColorSelected = Utils.HexToColor("BBBBBB");
	public Color ColorNotSelected = Color.white;

	public void Initialice(int cantCircles){
		_cantCircles = cantCircles;
		_arrayCircles = new GameObject[_cantCircles];

		float _size = CirclePrefab.GetComponent<RectTransform>().sizeDelta.x;
		float _margin = _size * 2;
		// Circle centers are two sizes apart. With size 20 and 3 circles, the total is 100, the
		// start is -40, and the centers are -40, 0 and 40.
		float _total = _size * _cantCircles + ((_margin - _size) * (_cantCircles - 1));

		float _posStart = ( - _total / 2) + (_size /2);
		for(int i = 0; i < _cantCircles ; i++ ){
			GameObject _clon;
			if( i == 0){
				// The first circle is the prefab object itself, reparented, not a copy.
				_clon = CirclePrefab;
			}else{
				_clon = Instantiate(CirclePrefab,transform.position,Quaternion.identity);
			}
			_clon.transform.SetParent(transform , false);
			_clon.name = "CirclePage_" + i;
			_clon.GetComponent<RectTransform>().anchoredPosition = new Vector2(_posStart + (_margin * i) , 0);
			_arrayCircles[i] = _clon;
		}
		SetIndex(0);
	}

	public void SetIndex(int indexValue){
		// Any index is stored, but colors change only when it is within range.
		_index = indexValue;
		if(_index >= 0 && _index < _arrayCircles.Length){
			//all gray
			for(int i = 0; i < _arrayCircles.Length ; i++){
				_arrayCircles[i].GetComponent<Image>().color = ColorNotSelected;
			}
			_arrayCircles[_index].GetComponent<Image>().color = ColorSelected;
		}
	}
	public int GetIndex(){
		return _index;
	}

}
