# Stand-in for the game's hiscore server: keeps each name's best time and line per track in memory and answers
# NetworkHiscores in plain text. Usage: python3 server.py PORT (on 127.0.0.1).
import sys, urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer

LEAGUES = ['World', 'Europe', 'America', 'Asia']
best = {}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        f = dict(urllib.parse.parse_qsl(self.rfile.read(int(self.headers['Content-Length'])).decode()))
        track, name, league = f['track'], f['name'], LEAGUES[int(f['league'])]
        if 'line' in f:
            if float(f['time']) < best.get((track, name), [1e9])[0]:
                best[track, name] = (float(f['time']), league, f['line'])
            me = best[track, name][:2] + (name,)
            times = sorted(v[:2] + (n,) for (k, n), v in best.items() if k == track)
            local = [e for e in times if league in ('World', e[1])]
            reply = '%d\t%d\t%g\t%s\t%s\n%s\n%s' % (times.index(me) + 1, local.index(me) + 1, 100.0 * sum(e[0] > me[0] for e in times) / len(times), league, league,
                                                    '\t'.join('%s %d:%05.2f' % (n, t // 60, t % 60) for t, l, n in local[:5]), '\t'.join(e[1] for e in local[:5]))
        else:
            near = sorted((abs(v[0] - float(f['besttime'])), v[0], v[2]) for (k, n), v in best.items() if k == track and n != name)
            reply = '%g\t%s' % near[0][1:] if near else ''
        self.send_response(200)
        self.end_headers()
        self.wfile.write(reply.encode())


HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
