// Stand-in for the service's widgets script: it turns each embedded post's blockquote into a card.
(function () {
  var quotes = document.getElementsByTagName('blockquote');
  for (var i = 0; i < quotes.length; i++) {
    if (quotes[i].className.indexOf('twitter-tweet') < 0) continue;
    var s = quotes[i].style;
    s.border = '1px solid #cfd9de'; s.borderRadius = '12px'; s.padding = '12px 16px';
    s.margin = '8px'; s.fontFamily = 'sans-serif'; s.background = '#fff';
    var imgs = quotes[i].getElementsByTagName('img');
    for (var j = 0; j < imgs.length; j++) { imgs[j].style.maxWidth = '100%'; imgs[j].style.borderRadius = '8px'; }
  }
})();
